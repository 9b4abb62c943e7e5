/*
 * Lets the user edit and auto-fill a weekly timetable of five days by iMaxHour hours, for the
 * course groups of one cAA_ABNUMB00. Two grids, DGV00_CWH and DGV00_CWH_OL, each show one table of
 * Cls00_Hour slots. DGV00_CT lists the course groups with their allocated-hour counts. Right-click
 * handlers store the clicked cell in form fields; the menu handlers then lock, unlock or clear
 * that slot, keep each group's DecHrsAllocated and its DGV00_CT row in step, and redraw both
 * grids. Distribute00 walks the groups that still lack hours and sends each one to a Fit_M_*
 * routine chosen by its hour count. Each routine tries a free slot first, then moves one, two or
 * three other lessons out of the way.
 */
using CS_Controls;
using cs_UserControls;
using VelleRix.Properties;
using Krypton.Toolkit;
using System;
using System.Configuration;
using System.Windows.Forms;
using static VelleRix.cls_Static;
using Excel = Microsoft.Office.Interop.Excel;

namespace VelleRix
{
    public partial class frmDistrHrs : Form
    {
        /// <summary>
        /// Builds and shows the right-click menu for the DGV00_CWH_OL grid. The cell under the
        /// mouse is kept in iMCol00_CWH_OL and iMRow00_CWH_OL, which the _OL menu handlers below
        /// read back.
        /// </summary>
        private void DGV00_CWH_OL_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu is detached first so that any exit below leaves the grid with no menu, and
            // WinForms shows none from a stale one.
            if (DGV00_CWH_OL.ContextMenuStrip != null)
                DGV00_CWH_OL.ContextMenuStrip = null;

            if (e.Button != MouseButtons.Right)
                return;

            // HitTest gives -1 for a header or for the empty area, so the two guards below stop
            // any menu off the cell area.
            iMCol00_CWH_OL = DGV00_CWH_OL.HitTest(e.X, e.Y).ColumnIndex;
            iMRow00_CWH_OL = DGV00_CWH_OL.HitTest(e.X, e.Y).RowIndex;

            if (iMCol00_CWH_OL < 0)
                return;

            if (iMRow00_CWH_OL < 0)
                return;

            // When butFreeze00's Tag is "Y", the menu is about the course group selected in
            // DGV00_CT rather than about what the slot holds.
            if (butFreeze00.Tag.ToString() == "Y")
            {
                if (DGV00_CT.CurrentRow == null)
                    return;

                if (DGV00_CT.CurrentRow.Index < 0)
                    return;

                // The selected DGV00_CT row index is used as the index into cAA_ABNUMB00's
                // course-group list, so the two must stay in the same order.
                Cls00_TeacherCG cTeacherCG = cAA_ABNUMB00.CGet_TeacherCG(DGV00_CT.CurrentRow.Index);

                // All four strings start as "" because C# requires ref arguments to be assigned
                // before the call; BExist fills them.
                string sAE_Name = "";
                string sAELAN = sAE_Name;
                string sAE = sAE_Name;
                string sAANUMB = sAE_Name;
                bool boScheduled = false;

                // No menu appears when BExist finds nothing for this teacher and slot, or when it
                // reports the slot as scheduled.
                if (!c00_SCH.BExist(cTeacherCG.StrADNUMB, cAA_ABNUMB00.StrAANUMB, cAA_ABNUMB00.StrABNUMB,
                                        iMCol00_CWH_OL, iMRow00_CWH_OL, ref sAE_Name, ref sAELAN,
                                        ref sAANUMB, ref sAE, ref boScheduled))
                    return;

                if (boScheduled)
                    return;

                // BExist's outputs go into form fields so that they outlive this handler. The
                // value returned in sAE is stored as sABNUMB00_O.
                sAAELAN00_O = sAELAN;
                sAANUMB00_O = sAANUMB;
                sABNUMB00_O = sAE;

                // The menu text names the teacher (StrADNAME) and the sAE_Name that BExist
                // returned.
                cMenu00_CWH_B_Remove.Text = "إزالت [  " + cTeacherCG.StrADNAME + "  ]  من  [  " + sAE_Name + "  ]";
                DGV00_CWH_OL.ContextMenuStrip = cMenu00_CWH_B_OL;
                DGV00_CWH_OL.ContextMenuStrip.Show(DGV00_CWH_OL, DGV00_CWH_OL.PointToClient(Control.MousePosition));
            }
            else
            {
                // Outside freeze mode the slot itself decides: an empty slot (no StrADNUMB) gets
                // no menu.
                Cls00_Hour cHour = cAA_ABNUMB00.CGet_Hour_OL(iMCol00_CWH_OL, iMRow00_CWH_OL);

                if (cHour.StrADNUMB.Length == 0)
                    return;

                // Only one of Lock and Unlock is shown, the one that flips the slot's current
                // BoLocked state.
                if (cHour.BoLocked)
                {
                    cMenu00_CWHLock_OL.Visible = false;
                    cMenu00_CWHUnlock_OL.Visible = true;
                }
                else
                {
                    cMenu00_CWHLock_OL.Visible = true;
                    cMenu00_CWHUnlock_OL.Visible = false;
                }

                // The clicked cell is made current so that the highlighted cell matches the slot
                // the menu will act on.
                DGV00_CWH_OL.CurrentCell = DGV00_CWH_OL.Rows[iMRow00_CWH_OL].Cells[iMCol00_CWH_OL];
                DGV00_CWH_OL.ContextMenuStrip = cMenu00_CWH_OL;
                DGV00_CWH_OL.ContextMenuStrip.Show(DGV00_CWH_OL, DGV00_CWH_OL.PointToClient(Control.MousePosition));
            }
        }

        /// <summary>
        /// Clears one slot of the DGV00_CWH table, at the cell stored in iMCol00_CWH / iMRow00_CWH,
        /// which this handler reads but does not set.
        /// </summary>
        private void CMenu00_CWHRemove_Click(object sender, EventArgs e)
        {
            Cls00_Hour cHour = cAA_ABNUMB00.CGet_Hour(iMCol00_CWH, iMRow00_CWH);

            if (cHour.StrADNUMB.Length == 0)
                return;

            // The slot's teacher and course numbers locate the course group, and that index
            // doubles as its row in DGV00_CT.
            int iIndx = cAA_ABNUMB00.IGet_TeacherCGIndx(cHour.StrADNUMB, cHour.StrAENUMB);
            Cls00_TeacherCG cTeacherCG = cAA_ABNUMB00.CGet_TeacherCG(iIndx);

            // One slot is one hour. For example, a group with 3 allocated hours drops to 2.
            cTeacherCG.DecHrsAllocated--;

            // The "###.##" format prints 2 as "2" and 1.5 as "1.5". A count of 0 prints as empty
            // text, because that format shows no digits for zero.
            DGV00_CT.Rows[iIndx].Cells[3].Value = cTeacherCG.DecHrsAllocated.ToString("###.##");
            // Column 4 shows the checked image only while the allocated hours equal the required
            // DecAHHRSB exactly.
            DGV00_CT.Rows[iIndx].Cells[4].Value = (cTeacherCG.DecAHHRSB == cTeacherCG.DecHrsAllocated) ? Resources.Checked : Resources.UnChecked;

            // The teacher and course numbers are copied before the slot is blanked, because the
            // refresh calls below need them to redraw that group's cells.
            string sADNUMB = cHour.StrADNUMB;
            string sAENUMB = cHour.StrAENUMB;

            // Blanking StrADNUMB is what makes the slot count as empty everywhere here: every
            // handler tests StrADNUMB.Length == 0. The lock is dropped as well, so the next
            // occupant starts unlocked.
            cHour.StrADNUMB = "";
            cHour.StrADNAME = "";
            cHour.StrAENUMB = "";
            cHour.StrAENAME = "";
            cHour.BoLocked = false;

            // Both grids are redrawn for the group, as its hours can show in either table.
            DGV00_CWH_Refresh(sADNUMB, sAENUMB);
            DGV00_CWH_OL_Refresh(sADNUMB, sAENUMB);
        }

        /// <summary>
        /// Same as CMenu00_CWHRemove_Click, but for the slot in the _OL table at the cell stored by
        /// DGV00_CWH_OL_MouseDown.
        /// </summary>
        private void CMenu00_CWHRemove_OL_Click(object sender, EventArgs e)
        {
            Cls00_Hour cHour = cAA_ABNUMB00.CGet_Hour_OL(iMCol00_CWH_OL, iMRow00_CWH_OL);

            if (cHour.StrADNUMB.Length == 0)
                return;

            int iIndx = cAA_ABNUMB00.IGet_TeacherCGIndx(cHour.StrADNUMB, cHour.StrAENUMB);
            Cls00_TeacherCG cTeacherCG = cAA_ABNUMB00.CGet_TeacherCG(iIndx);

            cTeacherCG.DecHrsAllocated--;

            DGV00_CT.Rows[iIndx].Cells[3].Value = cTeacherCG.DecHrsAllocated.ToString("###.##");
            DGV00_CT.Rows[iIndx].Cells[4].Value = (cTeacherCG.DecAHHRSB == cTeacherCG.DecHrsAllocated) ? Resources.Checked : Resources.UnChecked;

            string sADNUMB = cHour.StrADNUMB;
            string sAENUMB = cHour.StrAENUMB;

            cHour.StrADNUMB = "";
            cHour.StrADNAME = "";
            cHour.StrAENUMB = "";
            cHour.StrAENAME = "";
            cHour.BoLocked = false;

            DGV00_CWH_OL_Refresh(sADNUMB, sAENUMB);
            DGV00_CWH_Refresh(sADNUMB, sAENUMB);
        }

        /// <summary>
        /// Locks the DGV00_CWH slot at the stored cell. A locked slot is skipped by
        /// ButClear00_Click.
        /// </summary>
        private void CMenu00_CWHLock_Click(object sender, EventArgs e)
        {
            Cls00_Hour cHour = cAA_ABNUMB00.CGet_Hour(iMCol00_CWH, iMRow00_CWH);

            if (cHour.StrADNUMB.Length == 0)
                return;

            // Nothing is locked for an empty slot, since the guard above returns first.
            cHour.BoLocked = true;

            int iTeacherIndx = c00_SCH.IntGet_TeacherIndx(cHour.StrADNUMB);
            Cls00_Teacher cTeacher = c00_SCH.ClsGet_Teacher(iTeacherIndx);

            // Only this one cell is redrawn in DGV00_CWH, with the image from ImgGet_Img. The _OL
            // grid is then refreshed for the same teacher and course.
            DGV00_CWH.Rows[iMRow00_CWH].Cells[iMCol00_CWH].Value = ImgGet_Img(cTeacher, cHour, iMCol00_CWH, iMRow00_CWH, cAA_ABNUMB00.StrAANUMB, cAA_ABNUMB00.StrABNUMB, true, true);
            DGV00_CWH_OL_Refresh(cHour.StrADNUMB, cHour.StrAENUMB);
        }

        /// <summary>
        /// The _OL twin of CMenu00_CWHLock_Click: it locks the stored _OL slot and redraws its
        /// cell.
        /// </summary>
        private void CMenu00_CWHLock_OL_Click(object sender, EventArgs e)
        {
            Cls00_Hour cHour = cAA_ABNUMB00.CGet_Hour_OL(iMCol00_CWH_OL, iMRow00_CWH_OL);

            if (cHour.StrADNUMB.Length == 0)
                return;

            cHour.BoLocked = true;

            int iTeacherIndx = c00_SCH.IntGet_TeacherIndx(cHour.StrADNUMB);
            Cls00_Teacher cTeacher = c00_SCH.ClsGet_Teacher(iTeacherIndx);

            DGV00_CWH_OL.Rows[iMRow00_CWH_OL].Cells[iMCol00_CWH_OL].Value = ImgGet_Img(cTeacher, cHour, iMCol00_CWH_OL, iMRow00_CWH_OL, cAA_ABNUMB00.StrAANUMB, cAA_ABNUMB00.StrABNUMB, true, true);
            DGV00_CWH_OL_Refresh(cHour.StrADNUMB, cHour.StrAENUMB);
        }

        /// <summary>
        /// Undoes CMenu00_CWHLock_Click for the stored DGV00_CWH slot. It redraws the cell and the
        /// _OL grid in the same way.
        /// </summary>
        private void CMenu00_CWHUnlock_Click(object sender, EventArgs e)
        {
            Cls00_Hour cHour = cAA_ABNUMB00.CGet_Hour(iMCol00_CWH, iMRow00_CWH);

            if (cHour.StrADNUMB.Length == 0)
                return;

            cHour.BoLocked = false;

            int iTeacherIndx = c00_SCH.IntGet_TeacherIndx(cHour.StrADNUMB);
            Cls00_Teacher cTeacher = c00_SCH.ClsGet_Teacher(iTeacherIndx);

            DGV00_CWH.Rows[iMRow00_CWH].Cells[iMCol00_CWH].Value = ImgGet_Img(cTeacher, cHour, iMCol00_CWH, iMRow00_CWH, cAA_ABNUMB00.StrAANUMB, cAA_ABNUMB00.StrABNUMB, true, true);
            DGV00_CWH_OL_Refresh(cHour.StrADNUMB, cHour.StrAENUMB);
        }

        /// <summary>
        /// The _OL twin of CMenu00_CWHUnlock_Click.
        /// </summary>
        private void CMenu00_CWHUnlock_OL_Click(object sender, EventArgs e)
        {
            Cls00_Hour cHour = cAA_ABNUMB00.CGet_Hour_OL(iMCol00_CWH_OL, iMRow00_CWH_OL);

            if (cHour.StrADNUMB.Length == 0)
                return;

            cHour.BoLocked = false;

            int iTeacherIndx = c00_SCH.IntGet_TeacherIndx(cHour.StrADNUMB);
            Cls00_Teacher cTeacher = c00_SCH.ClsGet_Teacher(iTeacherIndx);

            DGV00_CWH_OL.Rows[iMRow00_CWH_OL].Cells[iMCol00_CWH_OL].Value = ImgGet_Img(cTeacher, cHour, iMCol00_CWH_OL, iMRow00_CWH_OL, cAA_ABNUMB00.StrAANUMB, cAA_ABNUMB00.StrABNUMB, true, true);
            DGV00_CWH_OL_Refresh(cHour.StrADNUMB, cHour.StrAENUMB);
        }

        /// <summary>
        /// Empties every unlocked, filled slot in both tables, one day at a time. Each hour removed
        /// is taken off its course group's allocated count, and both grids are redrawn as it goes.
        /// </summary>
        private void ButClear00_Click(object sender, EventArgs e)
        {
            pbarX1.Visible = true;
            Application.DoEvents();

            // Both config entries are stored encrypted and decrypted here. The first gives only
            // the progress text for the fifth day; the second is the number of hours per day.
            string sAXXNAME00_XXx = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString);
            Cls00_TeacherCG cTeacherCG;
            Cls00_Hour cHour;
            int iIndx;
            int iMaxHour00 = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));

            // Day index 0–4 drives both the progress bar and the CGet_Hour / CGet_Hour_OL column.
            for (int i = 0; i < 5; i++)
            {
                // The progress shows the share of days already done: 0, 20, 40, 60 and 80 for days
                // 0 to 4. The bar is hidden after day 4 without showing 100.
                pbarX1.Value = 100 * i / 5;
                Application.DoEvents();

                // The first four days get a fixed label each. The fifth uses the name read from
                // config above.
                switch (i)
                {
                    case 0: { pbarX1.Text = "الإثنين"; break; }
                    case 1: { pbarX1.Text = "الثلاثاء"; break; }
                    case 2: { pbarX1.Text = "الأربعاء"; break; }
                    case 3: { pbarX1.Text = "الخميس"; break; }
                    case 4: { pbarX1.Text = sAXXNAME00_XXx; break; }
                    default: { pbarX1.Text = ""; break; }
                }
                // DoEvents lets the bar repaint during this long loop, which runs on the UI
                // thread.
                Application.DoEvents();

                for (int j = 0; j < iMaxHour00; j++)
                {
                    cHour = cAA_ABNUMB00.CGet_Hour(i, j);

                    if (cHour.StrADNUMB.Length == 0)
                        continue;

                    // Locked hours survive the clear, and so do their groups' allocated counts.
                    if (cHour.BoLocked)
                        continue;

                    iIndx = cAA_ABNUMB00.IGet_TeacherCGIndx(cHour.StrADNUMB, cHour.StrAENUMB);
                    cTeacherCG = cAA_ABNUMB00.CGet_TeacherCG(iIndx);
                    // Each cleared slot removes one hour, exactly as in CMenu00_CWHRemove_Click.
                    cTeacherCG.DecHrsAllocated--;

                    DGV00_CT.Rows[iIndx].Cells[3].Value = cTeacherCG.DecHrsAllocated.ToString("###.##");
                    DGV00_CT.Rows[iIndx].Cells[4].Value = (cTeacherCG.DecAHHRSB == cTeacherCG.DecHrsAllocated) ? Resources.Checked : Resources.UnChecked;

                    string sADNUMB = cHour.StrADNUMB;
                    string sAENUMB = cHour.StrAENUMB;

                    cHour.StrADNUMB = "";
                    cHour.StrADNAME = "";
                    cHour.StrAENUMB = "";
                    cHour.StrAENAME = "";
                    // BoChanged is set on each slot cleared here, which the single-slot Remove
                    // handlers do not do.
                    cHour.BoChanged = true;

                    DGV00_CWH_Refresh(sADNUMB, sAENUMB);
                    DGV00_CWH_OL_Refresh(sADNUMB, sAENUMB);
                }

                // The same pass over the _OL table for the same day.
                for (int j = 0; j < iMaxHour00; j++)
                {
                    cHour = cAA_ABNUMB00.CGet_Hour_OL(i, j);

                    if (cHour.StrADNUMB.Length == 0)
                        continue;

                    if (cHour.BoLocked)
                        continue;

                    iIndx = cAA_ABNUMB00.IGet_TeacherCGIndx(cHour.StrADNUMB, cHour.StrAENUMB);
                    cTeacherCG = cAA_ABNUMB00.CGet_TeacherCG(iIndx);
                    cTeacherCG.DecHrsAllocated--;

                    DGV00_CT.Rows[iIndx].Cells[3].Value = cTeacherCG.DecHrsAllocated.ToString("###.##");
                    DGV00_CT.Rows[iIndx].Cells[4].Value = (cTeacherCG.DecAHHRSB == cTeacherCG.DecHrsAllocated) ? Resources.Checked : Resources.UnChecked;

                    string sADNUMB = cHour.StrADNUMB;
                    string sAENUMB =  cHour.StrAENUMB;

                    cHour.StrADNUMB = "";
                    cHour.StrADNAME = "";
                    cHour.StrAENUMB = "";
                    cHour.StrAENAME = "";
                    cHour.BoChanged = true;

                    DGV00_CWH_Refresh(sADNUMB, sAENUMB);
                    DGV00_CWH_OL_Refresh(sADNUMB, sAENUMB);
                }
            }
            pbarX1.Visible = false;
        }

        /// <summary>
        /// Runs the automatic distribution, then moves the DGV00_CT selection to its first row.
        /// </summary>
        private void ButGo00_Click(object sender, EventArgs e)
        {
            // With no course groups listed there is nothing to distribute.
            if (DGV00_CT.Rows.Count == 0)
                return;

            Distribute00();
            // Clearing the current cell first makes the assignment to row 0 a real change, even
            // when row 0 was already current.
            DGV00_CT.CurrentCell = null;
            if (DGV00_CT.Rows.Count > 0) DGV00_CT.CurrentCell = DGV00_CT.Rows[0].Cells[0];
        }
        /// <summary>
        /// For each course group not yet at its required hours (DecAHHRSB), counts the hours it
        /// already holds in the main table. Fit_M then places the rest, and the group's cells are
        /// redrawn.
        /// </summary>
        void Distribute00()
        {
            pbarX1.Visible = true;
            Cls00_Teacher cTeacher;
            Cls00_TeacherCG cTeacherCG;
            // iDFixs holds five day entries for the current course group. It is reset to -1 for
            // each group and filled through ADD_iDHs while existing hours are counted.
            int[] iDFixs = { -1, -1, -1, -1, -1 };
            Fill_a2cXs();

            int iTIndx;
            int iTA_Count;
            int iMaxHour00 = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));

            int iT = 0;
            // iTTL is used only for progress. When it is 0 the loop body never runs, so the
            // division below never sees zero.
            int iTTL = cAA_ABNUMB00.IGet_TeacherCGCount();

            for (int i = 0; i < cAA_ABNUMB00.IGet_TeacherCGCount(); i++)
            {
                iT++;
                pbarX1.Value = 100 * iT / iTTL;
                Application.DoEvents();

                cTeacherCG = cAA_ABNUMB00.CGet_TeacherCG(i);

                // Groups that already hold exactly their required hours are skipped.
                if (cTeacherCG.DecHrsAllocated == cTeacherCG.DecAHHRSB)
                    continue;

                for (int j = 0; j < 5; j++) iDFixs[j] = -1;
                iTIndx = c00_SCH.IntGet_TeacherIndx(cTeacherCG.StrADNUMB);
                pbarX1.Text = cTeacherCG.StrADNAME;
                cTeacher = c00_SCH.ClsGet_Teacher(iTIndx);
                iTA_Count = 0;

                for (int j = 0; j < 5; j++)
                {
                    for (int k = 0; k < iMaxHour00; k++)
                    {
                        // Existing hours count only for a course that IGet_CrsTeachCount reports
                        // as taught by one teacher. For any other course iTA_Count stays 0 and
                        // iDFixs stays all -1.
                        if (cAA_ABNUMB00.IGet_CrsTeachCount(cTeacherCG.StrAENUMB) == 1)
                        {
                            if (cAA_ABNUMB00.CGet_Hour(j, k).StrADNUMB == cTeacherCG.StrADNUMB && cAA_ABNUMB00.CGet_Hour(j, k).StrAENUMB == cTeacherCG.StrAENUMB)
                            {
                                iTA_Count++;

                                // Each matching slot passes its day to ADD_iDHs. A group with
                                // hours on days 0 and 2 makes two calls, with j = 0 and j = 2.
                                ADD_iDHs(iDFixs, j);
                            }
                        }
                    }
                }

                // Example: a group needing 3 hours that already holds 2 gives 2 < 3, so Fit_M is
                // called with 2. A group whose hours were not counted above always gets here with
                // 0.
                if ((decimal)iTA_Count < cTeacherCG.DecAHHRSB)
                {
                    // Upd_DIs is called on the teacher right before Fit_M, whose helpers read day
                    // order through the teacher's Get_aiDIs.
                    Upd_DIs(cTeacher);
                    Fit_M(cTeacherCG, cTeacher, iDFixs, iTA_Count);
                }
                // The group is redrawn even when nothing was placed for it.
                DGV00_CWH_Refresh(cTeacherCG.StrADNUMB, cTeacherCG.StrAENUMB);
                Application.DoEvents();
            }
            pbarX1.Visible = false;
        }
        /// <summary>
        /// Picks the placement routine from the required hours DecAHHRSB. A value that matches no
        /// branch, such as 0 or 2.5, places nothing.
        /// </summary>
        void Fit_M(Cls00_TeacherCG pcTeacherCG, Cls00_Teacher pcTeacher, int[] piDFixs, decimal pdTTL_TeacherCrsAllocHrs)
        {
            // A 1-hour group is placed only when none of its hours was counted. A 2-hour group
            // with none counted gets both hours; otherwise it gets one more through Fit_M_02H_B.
            if (pcTeacherCG.DecAHHRSB == 1)
            {
                if (pdTTL_TeacherCrsAllocHrs == 0)
                    Fit_M_01H(pcTeacher, pcTeacherCG, piDFixs);
            }
            else if (pcTeacherCG.DecAHHRSB == 2)
            {
                if (pdTTL_TeacherCrsAllocHrs == 0)
                    Fit_M_02H(pcTeacher, pcTeacherCG, piDFixs);
                else
                    Fit_M_02H_B(pcTeacher, pcTeacherCG, piDFixs);
            }
            else if (pcTeacherCG.DecAHHRSB == 3)
            {
                Fit_M_03H(pcTeacher, pcTeacherCG, piDFixs);
            }
            else if (pcTeacherCG.DecAHHRSB == 4)
            {
                Fit_M_04H(pcTeacher, pcTeacherCG, piDFixs);
            }
            else if (pcTeacherCG.DecAHHRSB == 5)
            {
                Fit_M_05H(pcTeacher, pcTeacherCG, piDFixs);
            }
            else if (pcTeacherCG.DecAHHRSB == 6)
            {
                Fit_M_06H(pcTeacher, pcTeacherCG, piDFixs);
            }
            else if (pcTeacherCG.DecAHHRSB == 7)
            {
                // Seven hours and all counts of eight or more share Fit_M_07H, which tells them
                // apart by its last argument, 1 or 2.
                Fit_M_07H(pcTeacher, pcTeacherCG, piDFixs, 1);
            }
            else if (pcTeacherCG.DecAHHRSB >= 8)
            {
                Fit_M_07H(pcTeacher, pcTeacherCG, piDFixs, 2);
            }
        }
        /// <summary>
        /// Places the single hour of a 1-hour course group at the first slot that passes. Two
        /// passes run the same cascade, passing 5 and then -1 as the last argument of BFind_H,
        /// BReplace_H and BReplace_HH. The cascade tries a free hour, then one, two or three moves
        /// of other lessons, then BMoveHH. The first success fills the slot and returns; if all
        /// fail, nothing is placed.
        /// </summary>
        void Fit_M_01H(Cls00_Teacher pcTeacher, Cls00_TeacherCG pcTeacherCG, int[] piDFixs)
        {
            #region Definitions
            int iI, iH, iI_O, iH_O;
            int iJ_O, iK_O, iL_O, iM_O, iN_O;
            int iM1_O;
            #endregion Definitions

            // BReplace_HHH takes no such argument, so its step is the same in both passes.
            for (int iTryCount = 0; iTryCount < 2; iTryCount++)
            {
                if (iTryCount == 0)
                    iM1_O = 5;
                else
                    iM1_O = -1;

                // Days are tried in the order Get_aiDIs returns for this teacher.
                for (int i = 0; i < 5; i++)
                {
                    iI = pcTeacher.Get_aiDIs(i);
                    iH = 0;

                    // Step 1: a free hour on day iI for the teacher, accepted only if BNISD_OK
                    // passes for this course on that day with no vacated slot.
                    if (BFind_H(pcTeacher, iI, ref iH, 0, 0, iM1_O))
                    {
                        if (BNISD_OK(iI, pcTeacherCG.StrAENUMB, -1, -1))
                        {
                            Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iI, iH);
                            return;
                        }
                        else continue;
                    }
                }
                #region 3 Move
                // Step 2: BReplace_H names one lesson, at (iI_O, iJ_O), to move so that (iI, iH)
                // opens up. Both days are checked with BNISD_OK before anything changes.
                for (int i = 0; i < 5; i++)
                {
                    iI = pcTeacher.Get_aiDIs(i);
                    iH_O = iJ_O = iI_O = iH = -1;

                    if (BReplace_H(pcTeacher, iI, ref iH, ref iI_O, ref iJ_O, -1, -1, iM1_O))
                    {
                        if (BNISD_OK(iI_O, iI, iH))
                        {
                            if (BNISD_OK(iI, pcTeacherCG.StrAENUMB, iI_O, iH))
                            {
                                // The move is done first, and only then is the freed slot (iI, iH)
                                // filled with this course group.
                                Replace_H(iI, iH, iI_O, iJ_O);
                                Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iI, iH);
                                return;
                            }
                            else continue;
                        }
                        else continue;
                    }
                }
                #endregion 3 Move

                #region 4 Move
                // Step 3: a chain of two moves from BReplace_HH. The checks run from the far end
                // of the chain, (iK_O, iI_O, iJ_O), back to the target day.
                for (int i = 0; i < 5; i++)
                {
                    iI = pcTeacher.Get_aiDIs(i);
                    iH_O = iJ_O = iK_O = iL_O = iI_O = iH = -1;

                    if (BReplace_HH(pcTeacher, iI, ref iH, ref iI_O, ref iJ_O, ref iK_O, ref iL_O, -1, -1, iM1_O))
                    {
                        if (BNISD_OK(iK_O, iI_O, iJ_O))
                        {
                            if (BNISD_OK(iI_O, iI, iH))
                            {
                                if (BNISD_OK(iI, pcTeacherCG.StrAENUMB, iI_O, iH))
                                {
                                    // The far move is made first so that its target slot is free
                                    // before the nearer lesson moves into it.
                                    Replace_H(iI_O, iJ_O, iK_O, iL_O);
                                    Replace_H(iI, iH, iI_O, iJ_O);
                                    Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iI, iH);
                                    return;
                                }
                                else continue;
                            }
                            else continue;
                        }
                        else continue;
                    }
                }
                #endregion 4 Move

                #region 5 Move
                // Step 4: a chain of three moves from BReplace_HHH, checked and applied from the
                // far end back to (iI, iH), like the two-move chain.
                for (int i = 0; i < 5; i++)
                {
                    iI = pcTeacher.Get_aiDIs(i);
                    iH_O = iJ_O = iK_O = iL_O = iI_O = iH = iM_O = iN_O = -1;

                    if (BReplace_HHH(pcTeacher, iI, ref iH, ref iI_O, ref iJ_O, ref iK_O, ref iL_O, ref iM_O, ref iN_O, -1, -1))
                    {
                        if (BNISD_OK(iM_O, iK_O, iL_O))
                        {
                            if (BNISD_OK(iK_O, iI_O, iJ_O))
                            {
                                if (BNISD_OK(iI_O, iI, iH))
                                {
                                    if (BNISD_OK(iI, pcTeacherCG.StrAENUMB, iI_O, iH))
                                    {
                                        // Reverse order again: (iK_O, iL_O) is cleared before the
                                        // lesson from (iI_O, iJ_O) takes it.
                                        Replace_H(iK_O, iL_O, iM_O, iN_O);
                                        Replace_H(iI_O, iJ_O, iK_O, iL_O);
                                        Replace_H(iI, iH, iI_O, iJ_O);
                                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iI, iH);
                                        return;
                                    }
                                    else continue;
                                }
                                else continue;
                            }
                            else continue;
                        }
                        else continue;
                    }
                }
                #endregion 5 Move

                #region 3 Move & Swap
                // Step 5: BMoveHH. A negative iL_O means one plain move; otherwise two Replace_H
                // calls are made, both on day iI_O.
                for (int i = 0; i < 5; i++)
                {
                    iI = pcTeacher.Get_aiDIs(i);
                    iH_O = iJ_O = iK_O = iL_O = iI_O = iH = iM_O = iN_O = -1;

                    if (BMoveHH(pcTeacher, iI, ref iH, ref iI_O, ref iJ_O, ref iL_O, ref iN_O))
                    {
                        if (iL_O < 0)
                        {
                            if (BNISD_OK(iI_O, iI, iH))
                            {
                                if (BNISD_OK(iI, pcTeacherCG.StrAENUMB, iI_O, iH))
                                {
                                    Replace_H(iI, iH, iI_O, iJ_O);
                                    Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iI, iH);
                                    return;
                                }
                                else continue;
                            }
                            else continue;
                        }
                        else
                        {
                            if (BNISD_OK(iI_O, iI, iH))
                            {
                                if (BNISD_OK(iI, pcTeacherCG.StrAENUMB, iI_O, iH))
                                {
                                    // Two-step form: (iI_O, iJ_O) is paired with (iI_O, iL_O) on
                                    // day iI_O, then (iI, iH) with (iI_O, iN_O), before the fill.
                                    Replace_H(iI_O, iJ_O, iI_O, iL_O);
                                    Replace_H(iI, iH, iI_O, iN_O);
                                    Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iI, iH);
                                    return;
                                }
                                else continue;
                            }
                            else continue;
                        }
                    }
                }
                #endregion 3 Move & Swap
            }
        }
        /// <summary>
        /// Places both hours of a 2-hour course group: two rounds of Fit_M_02H_B. The first round
        /// finds every day open, the second finds the first hour's day and the days beside it
        /// closed, so the two hours land on days with a day between them.
        /// </summary>
        void Fit_M_02H(Cls00_Teacher pcTeacher, Cls00_TeacherCG pcTeacherCG, int[] piDFixs)
        {
            // After the first round places an hour, the second round sees that day and its
            // neighbours as blocked. It returns at once if the allocated hours have reached
            // DecAHHRSB.
            for (int iHrCount = 0; iHrCount < 2; iHrCount++)
                Fit_M_02H_B(pcTeacher, pcTeacherCG, piDFixs);
        }
        /// <summary>
        /// Places one more hour of a 2-hour course group, with the passes and checks of Fit_M_01H.
        /// Days that hold the course group, and the days next to them, are not tried: the rule
        /// that BConditions_Pass keeps when a 2-hour lesson is moved. Nothing is placed once the
        /// allocated hours reach DecAHHRSB.
        /// </summary>
        void Fit_M_02H_B(Cls00_Teacher pcTeacher, Cls00_TeacherCG pcTeacherCG, int[] piDFixs)
        {
            #region Definitions
            int iI, iH, iI_O, iH_O;
            int iJ_O, iK_O, iL_O, iM_O, iN_O;
            int iM1_O;
            bool[] a1bDay_No = new bool[5];
            // false = day (index) can take the hour
            // true = CG is on day (index) or on the day before or after
            #endregion Definitions

            if (pcTeacherCG.DecAHHRSB == pcTeacherCG.DecHrsAllocated) return; // distribution of hr's complete

            // The blocked days are rebuilt on every call from what the table holds now, so an hour
            // placed by the previous call counts.
            for (int iDay = 0; iDay < 5; iDay++)
            {
                // BExist_D is asked whether this teacher and course already hold an hour on iDay;
                // days without one add no blocks.
                if (cAA_ABNUMB00.BExist_D(pcTeacherCG.StrADNUMB, pcTeacherCG.StrAENUMB, iDay) == false) continue;

                // Example: an hour on day 2 blocks days 1, 2 and 3. An hour on day 0 blocks only 0
                // and 1, and the range checks stop index -1 and index 5.
                a1bDay_No[iDay] = true;
                if (iDay > 0) a1bDay_No[iDay - 1] = true;
                if (iDay < 4) a1bDay_No[iDay + 1] = true;
            }

            // Two passes with the same cascade as Fit_M_01H, with 5 and then -1 passed as the last
            // argument.
            for (int iTryCount = 0; iTryCount < 2; iTryCount++)
            {
                if (iTryCount == 0)
                    iM1_O = 5;
                else
                    iM1_O = -1;

                for (int i = 0; i < 5; i++)
                {
                    iI = pcTeacher.Get_aiDIs(i);
                    // A blocked day is skipped at every step of the cascade. If every day is
                    // blocked, the call places nothing.
                    if (a1bDay_No[iI]) continue;
                    iH = 0;

                    if (BFind_H(pcTeacher, iI, ref iH, 0, 0, iM1_O))
                    {
                        if (BNISD_OK(iI, pcTeacherCG.StrAENUMB, -1, -1))
                        {
                            Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iI, iH);
                            return;
                        }
                        else continue;
                    }
                }
                #region 3 Move
                for (int i = 0; i < 5; i++)
                {
                    iI = pcTeacher.Get_aiDIs(i);
                    if (a1bDay_No[iI]) continue;
                    iH_O = iJ_O = iI_O = iH = -1;

                    if (BReplace_H(pcTeacher, iI, ref iH, ref iI_O, ref iJ_O, -1, -1, iM1_O))
                    {
                        if (BNISD_OK(iI_O, iI, iH))
                        {
                            if (BNISD_OK(iI, pcTeacherCG.StrAENUMB, iI_O, iH))
                            {
                                Replace_H(iI, iH, iI_O, iJ_O);
                                Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iI, iH);
                                return;
                            }
                            else continue;
                        }
                        else continue;
                    }
                }
                #endregion 3 Move

                #region 4 Move
                for (int i = 0; i < 5; i++)
                {
                    iI = pcTeacher.Get_aiDIs(i);
                    if (a1bDay_No[iI]) continue;
                    iH_O = iJ_O = iK_O = iL_O = iI_O = iH = -1;

                    if (BReplace_HH(pcTeacher, iI, ref iH, ref iI_O, ref iJ_O, ref iK_O, ref iL_O, -1, -1, iM1_O))
                    {
                        if (BNISD_OK(iK_O, iI_O, iJ_O))
                        {
                            if (BNISD_OK(iI_O, iI, iH))
                            {
                                if (BNISD_OK(iI, pcTeacherCG.StrAENUMB, iI_O, iH))
                                {
                                    Replace_H(iI_O, iJ_O, iK_O, iL_O);
                                    Replace_H(iI, iH, iI_O, iJ_O);
                                    Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iI, iH);
                                    return;
                                }
                                else continue;
                            }
                            else continue;
                        }
                        else continue;
                    }
                }
                #endregion 4 Move

                #region 5 Move
                for (int i = 0; i < 5; i++)
                {
                    iI = pcTeacher.Get_aiDIs(i);
                    if (a1bDay_No[iI]) continue;
                    iH_O = iJ_O = iK_O = iL_O = iI_O = iH = iM_O = iN_O = -1;

                    if (BReplace_HHH(pcTeacher, iI, ref iH, ref iI_O, ref iJ_O, ref iK_O, ref iL_O, ref iM_O, ref iN_O, -1, -1))
                    {
                        if (BNISD_OK(iM_O, iK_O, iL_O))
                        {
                            if (BNISD_OK(iK_O, iI_O, iJ_O))
                            {
                                if (BNISD_OK(iI_O, iI, iH))
                                {
                                    if (BNISD_OK(iI, pcTeacherCG.StrAENUMB, iI_O, iH))
                                    {
                                        Replace_H(iK_O, iL_O, iM_O, iN_O);
                                        Replace_H(iI_O, iJ_O, iK_O, iL_O);
                                        Replace_H(iI, iH, iI_O, iJ_O);
                                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iI, iH);
                                        return;
                                    }
                                    else continue;
                                }
                                else continue;
                            }
                            else continue;
                        }
                        else continue;
                    }
                }
                #endregion 5 Move

                #region 3 Move & Swap
                for (int i = 0; i < 5; i++)
                {
                    iI = pcTeacher.Get_aiDIs(i);
                    if (a1bDay_No[iI]) continue;
                    iH_O = iJ_O = iK_O = iL_O = iI_O = iH = iM_O = iN_O = -1;

                    if (BMoveHH(pcTeacher, iI, ref iH, ref iI_O, ref iJ_O, ref iL_O, ref iN_O))
                    {
                        if (iL_O < 0)
                        {
                            if (BNISD_OK(iI_O, iI, iH))
                            {
                                if (BNISD_OK(iI, pcTeacherCG.StrAENUMB, iI_O, iH))
                                {
                                    Replace_H(iI, iH, iI_O, iJ_O);
                                    Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iI, iH);
                                    return;
                                }
                                else continue;
                            }
                            else continue;
                        }
                        else
                        {
                            if (BNISD_OK(iI_O, iI, iH))
                            {
                                if (BNISD_OK(iI, pcTeacherCG.StrAENUMB, iI_O, iH))
                                {
                                    Replace_H(iI_O, iJ_O, iI_O, iL_O);
                                    Replace_H(iI, iH, iI_O, iN_O);
                                    Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iI, iH);
                                    return;
                                }
                                else continue;
                            }
                            else continue;
                        }
                    }
                }
                #endregion 3 Move & Swap
            }
        }
        /// <summary>
        /// Places the 3 hours (4 for Fit_M_04H) of the course group one a day, with the cascade of
        /// Fit_M_06H, and returns as soon as the allocated hours reach DecAHHRSB. As there are
        /// fewer hours than days, the days are tried in the teacher's aiDIs order, lightest first,
        /// and each step passes the BNISD_OK checks, as in Fit_M_01H. Hours still missing after
        /// both passes go beside a single lesson of the teacher through BFind_DHH, as in Fit_M_05H.
        /// </summary>
        private void Fit_M_03H(Cls00_Teacher pcTeacher, Cls00_TeacherCG pcTeacherCG, int[] piDFixs)
        {
            // The slot and day variables are set before use because they are passed by ref to the
            // BFind_*, BReplace_* and BMoveHH helpers.
            int iDay, iD = 0, iH = 0, iH2 = 0, iH3 = 0, iH4 = 0, iHrX2 = 0, iHr2X = 0;

            // a1bCG keeps the course group to at most one hour per day in the two main passes.
            bool[] a1bCG = new bool[5];
            // false = CG is not on day (index)
            // true = CG is on day (index)

            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));

            Cls00_Hour cHour;

            int iToHr, iHrT, iHrF;

            // The table is scanned once up front, so days that already hold this teacher and
            // course are marked before any placement.
            for (iDay = 0; iDay < 5; iDay++)
            {
                for (int iHr2 = 0; iHr2 < iMaxHour; iHr2++)
                {
                    cHour = cAA_ABNUMB00.CGet_Hour(iDay, iHr2);

                    if (cHour == null) continue;
                    if (cHour.StrADNUMB.Length == 0) continue;
                    if (cHour.StrAENUMB.Length == 0) continue;

                    if (cHour.StrADNUMB == pcTeacherCG.StrADNUMB)
                        if (cHour.StrAENUMB == pcTeacherCG.StrAENUMB)
                        {
                            a1bCG[iDay] = true;
                            // One match is enough to mark the day, so the rest of that day is not
                            // scanned.
                            break;
                        }
                }
            }

            // Two passes, with iToHr 5 and then -1. Step 1 (BReplace_H) and step 3 (BReplace_HHH)
            // do not take iToHr, so they act the same in both passes.
            for (int iHrXy = 0; iHrXy < 2; iHrXy++)
            {
                if (iHrXy == 0)
                    iToHr = 5;
                else
                    iToHr = -1;

                // The ref outputs are reset to -1 once per pass, not for each day, so a day starts
                // with whatever the previous day's helpers left there.
                iHr2X = iH4 = iHrX2 = iH3 = iH2 = iH = iD = -1;

                for (int i = 0; i < 5; i++)
                {
                    iDay = pcTeacher.Get_aiDIs(i);

                    // Days already holding the group are skipped, including days filled earlier in
                    // this same loop.
                    if (a1bCG[iDay] == true) continue; // if lectr teaches on day

                    // The check sits inside the day loop, so the routine stops as soon as the last
                    // required hour is in, whatever days remain.
                    if (pcTeacherCG.DecAHHRSB == pcTeacherCG.DecHrsAllocated) return; // distribution of hr's complete

                    // 0. find 1 free hr

                    if (BFind_H(pcTeacher, iDay, ref iD, -1, -1, iToHr) == true)
                        if (BNISD_OK(iDay, pcTeacherCG.StrAENUMB, -1, -1) == true)
                        {
                            // After any successful step the day is marked and the loop moves to
                            // the next day. The later steps are not tried for this day.
                            Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iD);
                            a1bCG[iDay] = true;
                            continue;
                        }

                    // 1. move 1 existing hr to accommodate

                    if (BReplace_H(pcTeacher, iDay
                        , ref iD, ref iH, ref iH2, -1, -1, -1) == true)
                        if (BNISD_OK(iH, iDay, iD) == true)
                            if (BNISD_OK(iDay, pcTeacherCG.StrAENUMB, iH, iD) == true)
                            {
                                // The chains in steps 1–3 are applied from the far end back to
                                // (iDay, iD), as in Fit_M_01H, so each target slot is free before
                                // the next lesson moves into it.
                                Replace_H(iDay, iD, iH, iH2);

                                Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iD);
                                a1bCG[iDay] = true;
                                continue;
                            }

                    // 2. move 2 existing hr's to accommodate

                    if (BReplace_HH(pcTeacher, iDay,
                        ref iD,
                        ref iH,
                        ref iH2,
                        ref iH3,
                        ref iHrX2, -1, -1, iToHr) == true)
                        if (BNISD_OK(iH3, iH, iH2) == true)
                            if (BNISD_OK(iH, iDay, iD) == true)
                                if (BNISD_OK(iDay, pcTeacherCG.StrAENUMB, iH, iD) == true)
                                {
                                    // Step 2 needs three checks, from (iH3, iH, iH2) back to this
                                    // course on iDay, before any of its two moves is made.
                                    Replace_H(iH, iH2, iH3, iHrX2);
                                    Replace_H(iDay, iD, iH, iH2);

                                    Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iD);
                                    a1bCG[iDay] = true;
                                    continue;
                                }

                    // 3. move 3 existing hr's to accommodate

                    if (BReplace_HHH(pcTeacher, iDay,
                        ref iD,
                        ref iH,
                        ref iH2,
                        ref iH3,
                        ref iHrX2,
                        ref iH4,
                        ref iHr2X, -1, -1) == true)
                        if (BNISD_OK(iH4, iH3, iHrX2) == true)
                            if (BNISD_OK(iH3, iH, iH2) == true)
                                if (BNISD_OK(iH, iDay, iD) == true)
                                    if (BNISD_OK(iDay, pcTeacherCG.StrAENUMB, iH, iD) == true)
                                    {
                                        // Step 3 moves three lessons, the one furthest from (iDay,
                                        // iD) first.
                                        Replace_H(iH3, iHrX2, iH4, iHr2X);
                                        Replace_H(iH, iH2, iH3, iHrX2);
                                        Replace_H(iDay, iD, iH, iH2);

                                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iD);
                                        a1bCG[iDay] = true;
                                        continue;
                                    }

                    // 4. move 2 existing hr's of same teacher 

                    if (BMoveHH(pcTeacher, iDay
                        , ref iD, ref iH, ref iH2, ref iHrX2, ref iHr2X) == true)
                        if (BNISD_OK(iH, iDay, iD) == true)
                            if (BNISD_OK(iDay, pcTeacherCG.StrAENUMB, iH, iD) == true)
                            {
                                // Step 4 (BMoveHH): a -1 in iHrX2 means a single move into (iH,
                                // iH2). Otherwise the lesson at (iH, iH2) goes to (iH, iHrX2)
                                // first, and then (iDay, iD) is paired with (iH, iHr2X).
                                if (iHrX2 == -1)
                                    Replace_H(iDay, iD, iH, iH2); // from m to here
                                else
                                {
                                    Replace_H(iH, iH2, iH, iHrX2); // from m to there
                                    Replace_H(iDay, iD, iH, iHr2X); // from here to m
                                }

                                Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iD);
                                a1bCG[iDay] = true;
                                continue;
                            }
                }
            }

            // Fallback for hours still missing after both passes. Each day without the group
            // allows one BFind_DHH attempt.
            for (iDay = 0; iDay < 5; iDay++)
            {
                if (a1bCG[iDay] == true) continue;

                if (pcTeacherCG.DecAHHRSB == pcTeacherCG.DecHrsAllocated) return; // distribution of hr's complete

                iHrF = iHrT = iD = -1;

                // BFind_DHH picks the day and hour itself and returns them in iD and iH. iDay only
                // limits how many attempts are made, and a1bCG is not updated here.
                if (BFind_DHH(pcTeacher, ref iD, ref iH, ref iHrT, ref iHrF) == false) continue;

                // A non-negative iHrT means a lesson on day iD must first go from iHrF to iHrT.
                // With -1 the slot is used as found.
                if (iHrT >= 0)
                    Replace_H(iD, iHrT, iD, iHrF);

                // The fill uses the day BFind_DHH chose, which may differ from iDay.
                Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iD, iH);
            }
        }
        /// <summary>
        /// Places the 4 hours of the course group one a day: the steps of Fit_M_03H, which stop as
        /// soon as the allocated hours reach DecAHHRSB.
        /// </summary>
        private void Fit_M_04H(Cls00_Teacher pcTeacher, Cls00_TeacherCG pcTeacherCG, int[] piDFixs)
        {
            // DecAHHRSB is 4 here. Because a1bCG allows one hour a day, the main passes need four
            // free days before the BFind_DHH fallback is used.
            Fit_M_03H(pcTeacher, pcTeacherCG, piDFixs);
        }
    }
}
