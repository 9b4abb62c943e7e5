/*
 * Lets the user move teacher hours by drag and drop between a teacher list grid (DGV00_CT) and two
 * hour grids, DGV00_CWH and DGV00_CWH_OL, whose cells map to hour objects through cAA_ABNUMB00 by
 * column and row. A left mouse press on an hour cell records the source position and the dragged
 * teacher record in form fields, then starts a drag. DragEnter, DragOver and DragLeave use the
 * iRowDragOver/iColDragOver fields to repaint the hovered cell and choose Copy or None. DragDrop
 * rewrites the hour objects, adjusts DecHrsAllocated and updates columns 3 and 4 of DGV00_CT. A
 * butFreeze00 Tag of "Y" turns off the drag handlers and makes right-click show a different menu.
 */
using VelleRix.Properties;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace VelleRix
{
    public partial class frmDistrHrs : Form
    {
        private void DGV00_CWH_OL_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A Tag of "Y" freezes the grids, so selecting a cell no longer syncs the teacher
            // list.
            if (this.butFreeze00.Tag != null) if ((this.butFreeze00.Tag.ToString() == "Y")) return;
            if ((e.RowIndex < 0)) return;
            if ((e.ColumnIndex < 0)) return;
            if ((this.cAA_ABNUMB00 == null)) return;

            // Hours are looked up by column first, then row, here and in every handler below.
            Cls00_Hour h = cAA_ABNUMB00.CGet_Hour_OL(e.ColumnIndex, e.RowIndex);

            // A negative index means no teacher entry matches the hour's two keys, so the teacher
            // list selection is left unchanged.
            int i = cAA_ABNUMB00.IGet_TeacherCGIndx(h.StrADNUMB, h.StrAENUMB);
            if ((i < 0)) return;

            // Moves the teacher list selection to the row that teaches this hour. DGV00_CT rows
            // share their indices with the teacher records in cAA_ABNUMB00.
            DGV00_CT.CurrentCell = this.DGV00_CT.Rows[i].Cells[0];
        } // DGV00_CWH_OL_CellEnter

        private void DGV00_CWH_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) // DGV00_CWH.CellMouseDown
        {
            if (this.butFreeze00.Tag != null) if ((this.butFreeze00.Tag.ToString() == "Y")) return;

            if ((e.Button == MouseButtons.Right)) return;
            if ((e.ColumnIndex < 0)) return; if ((e.RowIndex < 0)) return;
            if ((this.cAA_ABNUMB00 == null)) return;

            // Only one of the three source row fields stays non-negative. DragDrop uses this to
            // tell whether the drag came from the teacher list or from this grid.
            this.iRowDrag00_CT = -1;

            this.iRowDrag00_CWH_OL = -1;
            this.iRowDrag00_CWH = e.RowIndex;
            this.iColDrag00_CWH = e.ColumnIndex;
            // Clearing CurrentCell first makes the assignment below a real change, even when the
            // pressed cell was already current.
            this.DGV00_CWH.CurrentCell = null;
            this.DGV00_CWH.CurrentCell = this.DGV00_CWH.Rows[this.iRowDrag00_CWH].Cells[this.iColDrag00_CWH];

            // An empty hour starts no drag, but the source fields set above keep their values.
            Cls00_Hour h = cAA_ABNUMB00.CGet_Hour(iColDrag00_CWH, iRowDrag00_CWH); if (h.StrADNUMB.Length == 0) return;
            int i = cAA_ABNUMB00.IGet_TeacherCGIndx(h.StrADNUMB, h.StrAENUMB);
            // DragOver and DragLeave read this record to paint cells and check for conflicts.
            cTeacherCG_Dragged = cAA_ABNUMB00.CGet_TeacherCG(i);

            // The payload is an empty string because the drop handlers read the form fields
            // instead. DoDragDrop does not return until the drag ends.
            this.DGV00_CWH.DoDragDrop("", DragDropEffects.Copy);
        } // DGV00_CWH.CellMouseDown

        private void DGV00_CWH_OL_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) // DGV00_CWH_OL.CellMouseDown
        {
            if (this.butFreeze00.Tag != null) if ((this.butFreeze00.Tag.ToString() == "Y")) return;

            if ((e.Button == MouseButtons.Right)) return;
            if ((e.ColumnIndex < 0)) return;
            if ((e.RowIndex < 0)) return;
            if ((this.cAA_ABNUMB00 == null)) return;

            // Same as the DGV00_CWH handler, but this grid becomes the drag source and the other
            // grid's source row is reset.
            this.iRowDrag00_CT = -1;

            this.iRowDrag00_CWH = -1;
            this.iRowDrag00_CWH_OL = e.RowIndex;
            this.iColDrag00_CWH_OL = e.ColumnIndex;
            DGV00_CWH_OL.CurrentCell = null;
            DGV00_CWH_OL.CurrentCell = this.DGV00_CWH_OL.Rows[this.iRowDrag00_CWH_OL].Cells[this.iColDrag00_CWH_OL];

            // Hours here come from the _OL lookup, so the dragged teacher is the one on the second
            // hour set at this position.
            Cls00_Hour h = cAA_ABNUMB00.CGet_Hour_OL(iColDrag00_CWH_OL, iRowDrag00_CWH_OL); if (h.StrADNUMB.Length == 0) return;
            int i = cAA_ABNUMB00.IGet_TeacherCGIndx(h.StrADNUMB, h.StrAENUMB);
            this.cTeacherCG_Dragged = this.cAA_ABNUMB00.CGet_TeacherCG(i);

            this.DGV00_CWH_OL.DoDragDrop("", DragDropEffects.Copy);
        } // DGV00_CWH_OL.CellMouseDown

        private void DGV00_CWH_DragDrop(object sender, DragEventArgs e)
        {
            // Clears the highlight image from the last hovered cell. The refresh calls at the end
            // then repaint the real content.
            if ((this.iRowDragOver00_CWH >= 0)) if (!(this.iColDragOver00_CWH < 0))
                    this.DGV00_CWH.Rows[this.iRowDragOver00_CWH].Cells[this.iColDragOver00_CWH].Value = Resources.None;

            // Only drags from the teacher list or from this same grid are handled. A drag started
            // in DGV00_CWH_OL leaves both fields negative and is ignored here.
            if (this.iRowDrag00_CT < 0 && this.iRowDrag00_CWH < 0) return;
            // DragEventArgs gives screen coordinates, so they are converted to client coordinates
            // before the hit test.
            Point clientPoint = this.DGV00_CWH.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo tmp = this.DGV00_CWH.HitTest(clientPoint.X, clientPoint.Y);

            int iRow = tmp.RowIndex; int iCol = tmp.ColumnIndex;
            if (iRow < 0 || iCol < 0) return;
            // Dropping a cell back onto itself changes nothing.
            if (this.iRowDrag00_CWH >= 0) if (this.iRowDrag00_CWH == iRow && this.iColDrag00_CWH == iCol)
                    return;

            Cls00_TeacherCG c;
            Cls00_Hour h, h1, hOL;
            int i;

            // من الحصص إلى حصة  
            if (this.iRowDrag00_CWH < 0)
            {
                // Teacher list source: the dragged row's teacher replaces whatever the target hour
                // holds.
                h1 = this.cAA_ABNUMB00.CGet_Hour(iCol, iRow);
                if (h1.StrADNUMB.Length > 0)
                {// الحصة ليست فارغة 
                    // decrement from original teacher
                    i = cAA_ABNUMB00.IGet_TeacherCGIndx(h1.StrADNUMB, h1.StrAENUMB);
                    // The displaced teacher loses one hour. Column 3 shows the new count. Column 4
                    // is Checked only when the count equals DecAHHRSB, for example 5 allocated
                    // against a DecAHHRSB of 5.
                    c = this.cAA_ABNUMB00.CGet_TeacherCG(i); c.DecHrsAllocated--;
                    // With the "###.##" format, 4 shows as "4" and 0 shows as an empty string.
                    this.DGV00_CT.Rows[i].Cells[3].Value = Convert.ToDecimal(c.DecHrsAllocated).ToString("###.##");
                    this.DGV00_CT.Rows[i].Cells[4].Value = (c.DecAHHRSB == c.DecHrsAllocated ? Resources.Checked : Resources.UnChecked);
                }
                // apply to hour
                c = this.cAA_ABNUMB00.CGet_TeacherCG(this.iRowDrag00_CT); c.DecHrsAllocated++;

                // The hour keeps copies of the teacher's two key/name pairs. These are what
                // IGet_TeacherCGIndx later matches on.
                h1.StrADNUMB = c.StrADNUMB; h1.StrADNAME = c.StrADNAME;
                h1.StrAENUMB = c.StrAENUMB; h1.StrAENAME = c.StrAENAME;
                this.DGV00_CT.Rows[this.iRowDrag00_CT].Cells[3].Value = Convert.ToDecimal(c.DecHrsAllocated).ToString("###.##");
                if (c.DecAHHRSB == c.DecHrsAllocated) this.DGV00_CT.Rows[this.iRowDrag00_CT].Cells[4].Value = Resources.Checked;
                else this.DGV00_CT.Rows[this.iRowDrag00_CT].Cells[4].Value = Resources.UnChecked;

            }
            else
            {
                // Same-grid source: the assignment moves from one cell to another, so the moved
                // teacher's count does not change. Only a displaced teacher is decremented.
                h = this.cAA_ABNUMB00.CGet_Hour(this.iColDrag00_CWH, this.iRowDrag00_CWH);
                h1 = this.cAA_ABNUMB00.CGet_Hour(iCol, iRow);
                if (h1.StrADNUMB.Length > 0)
                {// الحصة ليست فارغة 
                    // decrement now
                    i = cAA_ABNUMB00.IGet_TeacherCGIndx(h1.StrADNUMB, h1.StrAENUMB);
                    c = this.cAA_ABNUMB00.CGet_TeacherCG(i); c.DecHrsAllocated--;
                    this.DGV00_CT.Rows[i].Cells[3].Value = Convert.ToDecimal(c.DecHrsAllocated).ToString("###.##");
                    if (c.DecAHHRSB == c.DecHrsAllocated) this.DGV00_CT.Rows[i].Cells[4].Value = Resources.Checked;
                    else this.DGV00_CT.Rows[i].Cells[4].Value = Resources.UnChecked;
                }
                // apply apply to hour
                h1.StrADNUMB = h.StrADNUMB;
                h1.StrADNAME = h.StrADNAME;
                h1.StrAENUMB = h.StrAENUMB;
                h1.StrAENAME = h.StrAENAME;

                // clear original hour.
                h.StrADNAME = h.StrADNUMB = h.StrAENAME = h.StrAENUMB = "";
                h.BoChanged = true;

                // clear second original hour.
                hOL = this.cAA_ABNUMB00.CGet_Hour_OL(this.iColDrag00_CWH, this.iRowDrag00_CWH);
                if (hOL.StrADNUMB.Length > 0)
                {// الحصة ليست فارغة 
                    // decrement the second hour now
                    i = cAA_ABNUMB00.IGet_TeacherCGIndx(hOL.StrADNUMB, hOL.StrAENUMB);
                    c = this.cAA_ABNUMB00.CGet_TeacherCG(i); c.DecHrsAllocated--;
                    this.DGV00_CT.Rows[i].Cells[3].Value = Convert.ToDecimal(c.DecHrsAllocated).ToString("###.##");
                    if (c.DecAHHRSB == c.DecHrsAllocated) this.DGV00_CT.Rows[i].Cells[4].Value = Resources.Checked;
                    else this.DGV00_CT.Rows[i].Cells[4].Value = Resources.UnChecked;

                    // clear both
                    hOL.StrADNUMB = ""; hOL.StrADNAME = ""; hOL.StrAENUMB = ""; hOL.StrAENAME = "";
                    hOL.BoLocked = false;
                    hOL.BoChanged = true;
                }
            }

            // make sure it knows that data of the time are changed
            h1.BoChanged = true;

            // Refresh both times
            this.DGV00_CWH_Refresh(h1.StrADNUMB, h1.StrAENUMB);
            this.DGV00_CWH_OL_Refresh(h1.StrADNUMB, h1.StrAENUMB);
        } // DGV00_CWH_DragDrop

        private void DGV00_CWH_OL_DragDrop(object sender, DragEventArgs e)
        {
            // Mirror of DGV00_CWH_DragDrop with the two hour sets swapped. The target and source
            // come from CGet_Hour_OL, and the second hour cleared at the source comes from
            // CGet_Hour.
            if ((this.iRowDragOver00_CWH_OL >= 0))
                if (!(this.iColDragOver00_CWH_OL < 0))
                    this.DGV00_CWH_OL.Rows[this.iRowDragOver00_CWH_OL].Cells[this.iColDragOver00_CWH_OL].Value = Resources.None;

            // A drag started in DGV00_CWH leaves both of these fields negative and is ignored by
            // this grid.
            if (this.iRowDrag00_CT < 0 && this.iRowDrag00_CWH_OL < 0) return;
            Point clientPoint = this.DGV00_CWH_OL.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo tmp = this.DGV00_CWH_OL.HitTest(clientPoint.X, clientPoint.Y);

            int iRow = tmp.RowIndex; int iCol = tmp.ColumnIndex;
            if (iRow < 0 || iCol < 0) return;
            if (this.iRowDrag00_CWH_OL >= 0) if (this.iRowDrag00_CWH_OL == iRow && this.iColDrag00_CWH_OL == iCol)
                    return;

            Cls00_TeacherCG c;
            Cls00_Hour h, h1, hOL;
            int i;

            // من الحصص إلى حصة  
            if (this.iRowDrag00_CWH_OL < 0)
            {
                // Teacher list source: the displaced OL teacher is decremented and the dragged
                // teacher is incremented. Dropping a teacher on its own hour leaves its count
                // unchanged.
                h1 = this.cAA_ABNUMB00.CGet_Hour_OL(iCol, iRow);
                if (h1.StrADNUMB.Length > 0)
                {// الحصة ليست فارغة 
                    // decrement from original teacher
                    i = cAA_ABNUMB00.IGet_TeacherCGIndx(h1.StrADNUMB, h1.StrAENUMB);
                    c = this.cAA_ABNUMB00.CGet_TeacherCG(i); c.DecHrsAllocated--;
                    this.DGV00_CT.Rows[i].Cells[3].Value = Convert.ToDecimal(c.DecHrsAllocated).ToString("###.##");
                    this.DGV00_CT.Rows[i].Cells[4].Value = (c.DecAHHRSB == c.DecHrsAllocated ? Resources.Checked : Resources.UnChecked);
                }
                // apply to hour
                c = this.cAA_ABNUMB00.CGet_TeacherCG(this.iRowDrag00_CT); c.DecHrsAllocated++;

                h1.StrADNUMB = c.StrADNUMB; h1.StrADNAME = c.StrADNAME;
                h1.StrAENUMB = c.StrAENUMB; h1.StrAENAME = c.StrAENAME;
                this.DGV00_CT.Rows[this.iRowDrag00_CT].Cells[3].Value = Convert.ToDecimal(c.DecHrsAllocated).ToString("###.##");
                this.DGV00_CT.Rows[this.iRowDrag00_CT].Cells[4].Value = (c.DecAHHRSB == c.DecHrsAllocated ? Resources.Checked : Resources.UnChecked);

            }
            else
            {
                // Same-grid move inside the OL set. The moved teacher's count is unchanged; only a
                // displaced teacher on the target is decremented.
                h = this.cAA_ABNUMB00.CGet_Hour_OL(this.iColDrag00_CWH_OL, this.iRowDrag00_CWH_OL);
                h1 = this.cAA_ABNUMB00.CGet_Hour_OL(iCol, iRow);
                if (h1.StrADNUMB.Length > 0)
                {// الحصة ليست فارغة 
                    // decrement now
                    i = cAA_ABNUMB00.IGet_TeacherCGIndx(h1.StrADNUMB, h1.StrAENUMB);
                    c = this.cAA_ABNUMB00.CGet_TeacherCG(i); c.DecHrsAllocated--;
                    this.DGV00_CT.Rows[i].Cells[3].Value = Convert.ToDecimal(c.DecHrsAllocated).ToString("###.##");
                    this.DGV00_CT.Rows[i].Cells[4].Value = (c.DecAHHRSB == c.DecHrsAllocated ? Resources.Checked : Resources.UnChecked);
                }
                // apply apply to hour
                h1.StrADNUMB = h.StrADNUMB;
                h1.StrADNAME = h.StrADNAME;
                h1.StrAENUMB = h.StrAENUMB;
                h1.StrAENAME = h.StrAENAME;

                // clear original hour.
                h.StrADNAME = h.StrADNUMB = h.StrAENAME = h.StrAENUMB = "";
                h.BoChanged = true;

                // clear second original hour.
                hOL = this.cAA_ABNUMB00.CGet_Hour(this.iColDrag00_CWH_OL, this.iRowDrag00_CWH_OL);
                if (hOL.StrADNUMB.Length > 0)
                {// الحصة ليست فارغة 
                    // decrement the second hour now
                    i = cAA_ABNUMB00.IGet_TeacherCGIndx(hOL.StrADNUMB, hOL.StrAENUMB);
                    c = this.cAA_ABNUMB00.CGet_TeacherCG(i); c.DecHrsAllocated--;
                    this.DGV00_CT.Rows[i].Cells[3].Value = Convert.ToDecimal(c.DecHrsAllocated).ToString("###.##");
                    this.DGV00_CT.Rows[i].Cells[4].Value = (c.DecAHHRSB == c.DecHrsAllocated ? Resources.Checked : Resources.UnChecked);

                    // clear both
                    hOL.StrADNUMB = ""; hOL.StrADNAME = ""; hOL.StrAENUMB = ""; hOL.StrAENAME = "";
                    hOL.BoLocked = false;
                    hOL.BoChanged = true;
                }
            }

            // make sure it knows that data of the time are changed
            h1.BoChanged = true;

            // Refresh both times
            this.DGV00_CWH_Refresh(h1.StrADNUMB, h1.StrAENUMB);
            this.DGV00_CWH_OL_Refresh(h1.StrADNUMB, h1.StrAENUMB);
        } // DGV00_CWH_OL_DragDrop

        private void DGV00_CWH_DragEnter(object sender, DragEventArgs e)
        {
            // Resetting the hover position stops DragOver from repainting a stale cell from an
            // earlier drag.
            this.iRowDragOver00_CWH = this.iColDragOver00_CWH = -1;
            // Copy is the starting effect. DragOver narrows it to None cell by cell.
            e.Effect = DragDropEffects.Copy;
        } // DGV00_CWH_DragEnter

        private void DGV00_CWH_OL_DragEnter(object sender, DragEventArgs e)
        {
            // Same reset for the OL grid's hover position.
            this.iRowDragOver00_CWH_OL = this.iColDragOver00_CWH_OL = -1;
            e.Effect = DragDropEffects.Copy;
        } // DGV00_CWH_OL_DragEnter


        private void DGV00_CWH_DragLeave(object sender, EventArgs e)
        {
            // Returns only when both hover fields are negative.
            if (this.iRowDragOver00_CWH < 0 && this.iColDragOver00_CWH < 0) return;

            // The cell's sXs string is passed through to ImgGet_None when the hour is empty.
            string sXs = cAA_ABNUMB00.Get_sXs(this.iColDragOver00_CWH, this.iRowDragOver00_CWH);
            Cls00_Hour h = this.cAA_ABNUMB00.CGet_Hour(this.iColDragOver00_CWH, this.iRowDragOver00_CWH);
            // The dragged teacher's schedule record is looked up by StrADNUMB so the repainted
            // image can reflect that teacher.
            int iTchr = this.c00_SCH.IntGet_TeacherIndx(this.cTeacherCG_Dragged.StrADNUMB);
            Cls00_Teacher cTeacher = this.c00_SCH.ClsGet_Teacher(iTchr);
            // Restores the unhighlighted image in one of three ways: empty hour, an hour held by
            // the dragged teacher (flag true), or another teacher's hour. The hover fields are not
            // reset here; the next DragEnter does that.
            if (h.StrADNUMB.Length == 0) { this.DGV00_CWH.Rows[this.iRowDragOver00_CWH].Cells[this.iColDragOver00_CWH].Value = this.ImgGet_None(cTeacher, this.iColDragOver00_CWH, this.iRowDragOver00_CWH, false, sXs); }
            else if (h.StrADNUMB == this.cTeacherCG_Dragged.StrADNUMB && h.StrAENUMB == this.cTeacherCG_Dragged.StrAENUMB) { this.DGV00_CWH.Rows[this.iRowDragOver00_CWH].Cells[this.iColDragOver00_CWH].Value = this.ImgGet_Img(cTeacher, h, this.iColDragOver00_CWH, this.iRowDragOver00_CWH, this.cAA_ABNUMB00.StrAANUMB, this.cAA_ABNUMB00.StrABNUMB, true, false); }
            else this.DGV00_CWH.Rows[this.iRowDragOver00_CWH].Cells[this.iColDragOver00_CWH].Value = this.ImgGet_Img(cTeacher, h, this.iColDragOver00_CWH, this.iRowDragOver00_CWH, this.cAA_ABNUMB00.StrAANUMB, this.cAA_ABNUMB00.StrABNUMB, false, false);
        } // DGV00_CWH_DragLeave

        private void DGV00_CWH_OL_DragLeave(object sender, EventArgs e)
        {
            // Same restore as DGV00_CWH_DragLeave, using the OL hour at the hovered position.
            if (this.iRowDragOver00_CWH_OL < 0 && this.iColDragOver00_CWH_OL < 0) return;

            string sXs = cAA_ABNUMB00.Get_sXs(this.iColDragOver00_CWH_OL, this.iRowDragOver00_CWH_OL);
            Cls00_Hour h = this.cAA_ABNUMB00.CGet_Hour_OL(this.iColDragOver00_CWH_OL, this.iRowDragOver00_CWH_OL);
            int iTchr = this.c00_SCH.IntGet_TeacherIndx(this.cTeacherCG_Dragged.StrADNUMB);
            Cls00_Teacher cTeacher = this.c00_SCH.ClsGet_Teacher(iTchr);
            if (h.StrADNUMB.Length == 0) { this.DGV00_CWH_OL.Rows[this.iRowDragOver00_CWH_OL].Cells[this.iColDragOver00_CWH_OL].Value = this.ImgGet_None(cTeacher, this.iColDragOver00_CWH_OL, this.iRowDragOver00_CWH_OL, false, sXs); }
            else if (h.StrADNUMB == this.cTeacherCG_Dragged.StrADNUMB && h.StrAENUMB == this.cTeacherCG_Dragged.StrAENUMB) { this.DGV00_CWH_OL.Rows[this.iRowDragOver00_CWH_OL].Cells[this.iColDragOver00_CWH_OL].Value = this.ImgGet_Img(cTeacher, h, this.iColDragOver00_CWH_OL, this.iRowDragOver00_CWH_OL, this.cAA_ABNUMB00.StrAANUMB, this.cAA_ABNUMB00.StrABNUMB, true, false); }
            else this.DGV00_CWH_OL.Rows[this.iRowDragOver00_CWH_OL].Cells[this.iColDragOver00_CWH_OL].Value = this.ImgGet_Img(cTeacher, h, this.iColDragOver00_CWH_OL, this.iRowDragOver00_CWH_OL, this.cAA_ABNUMB00.StrAANUMB, this.cAA_ABNUMB00.StrABNUMB, false, false);
        } // DGV00_CWH_OL_DragLeave



        private void DGV00_CWH_DragOver(object sender, DragEventArgs e)
        {
            // Converts the screen position to a grid cell. Positions over headers or empty space
            // return without changing the effect.
            Point cp = this.DGV00_CWH.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo tmp = this.DGV00_CWH.HitTest(cp.X, cp.Y);

            int iRow = tmp.RowIndex; int iCol = tmp.ColumnIndex;
            if (iCol < 0 || iRow < 0) return;

            // Hovering over the drag source refuses the drop.
            if (iRow == this.iRowDrag00_CWH && iCol == this.iColDrag00_CWH) { e.Effect = DragDropEffects.None; return; }
            // While the pointer stays on the same cell, the previous repaint and effect are kept,
            // so the checks below run once per cell.
            if (iRow == this.iRowDragOver00_CWH && iCol == this.iColDragOver00_CWH) return;

            int iTchr = this.c00_SCH.IntGet_TeacherIndx(this.cTeacherCG_Dragged.StrADNUMB);
            Cls00_Teacher cTeacher = this.c00_SCH.ClsGet_Teacher(iTchr);

            // Puts the normal image back on the previously hovered cell, using the same three
            // cases as DragLeave.
            if ((this.iRowDragOver00_CWH >= 0))
                if (!(this.iColDragOver00_CWH < 0))
                {
                    string s1 = this.cAA_ABNUMB00.Get_sXs(this.iColDragOver00_CWH, this.iRowDragOver00_CWH);
                    Cls00_Hour h1 = this.cAA_ABNUMB00.CGet_Hour(this.iColDragOver00_CWH, this.iRowDragOver00_CWH);
                    if (h1.StrADNUMB.Length == 0) { this.DGV00_CWH.Rows[this.iRowDragOver00_CWH].Cells[this.iColDragOver00_CWH].Value = this.ImgGet_None(cTeacher, this.iColDragOver00_CWH, this.iRowDragOver00_CWH, false, s1); }
                    else if (h1.StrADNUMB == this.cTeacherCG_Dragged.StrADNUMB && h1.StrAENUMB == this.cTeacherCG_Dragged.StrAENUMB) { this.DGV00_CWH.Rows[this.iRowDragOver00_CWH].Cells[this.iColDragOver00_CWH].Value = this.ImgGet_Img(cTeacher, h1, this.iColDragOver00_CWH, this.iRowDragOver00_CWH, this.cAA_ABNUMB00.StrAANUMB, this.cAA_ABNUMB00.StrABNUMB, true, false); }
                    else this.DGV00_CWH.Rows[this.iRowDragOver00_CWH].Cells[this.iColDragOver00_CWH].Value = this.ImgGet_Img(cTeacher, h1, this.iColDragOver00_CWH, this.iRowDragOver00_CWH, this.cAA_ABNUMB00.StrAANUMB, this.cAA_ABNUMB00.StrABNUMB, false, false);
                }

            string s = this.cAA_ABNUMB00.Get_sXs(iCol, iRow);
            Cls00_Hour h = this.cAA_ABNUMB00.CGet_Hour(iCol, iRow);
            // Highlights the new cell: the last flag of ImgGet_Img and the fourth argument of
            // ImgGet_None are true only here.
            if (h.StrADNUMB.Length == 0) { this.DGV00_CWH.Rows[iRow].Cells[iCol].Value = this.ImgGet_None(cTeacher, iCol, iRow, true, s); }
            else this.DGV00_CWH.Rows[iRow].Cells[iCol].Value = this.ImgGet_Img(cTeacher, h, iCol, iRow, this.cAA_ABNUMB00.StrAANUMB, this.cAA_ABNUMB00.StrABNUMB, false, true);

            // The hover position is recorded before the checks, so a refused cell is still
            // highlighted and is restored later.
            this.iRowDragOver00_CWH = iRow; this.iColDragOver00_CWH = iCol;

            // حصة ثابتة - غير مسموح
            if (s == "X") { e.Effect = DragDropEffects.None; return; }

            // درس آخر في نفس الحصة
            string s2 = cTeacher.Get_sXs(iCol, iRow);
            // A non-empty sXs on the dragged teacher's record at this slot blocks the drop, unless
            // chkIgnore_X is checked.
            if (!this.chkIgnore_X.Checked) if (s2.Length > 0) { e.Effect = DragDropEffects.None; return; }

            // Exist at same time before
            bool boOL = false;
            // BoolExist reports whether the dragged teacher already has an hour at this column and
            // row. The boOL value it sets through ref is not read afterwards.
            bool boExist = c00_SCH.BoolExist(this.cTeacherCG_Dragged.StrADNUMB, iCol, iRow, ref boOL);

            // The form caption shows the chosen effect name while dragging.
            e.Effect = (boExist ? DragDropEffects.None : DragDropEffects.Copy); this.Text = e.Effect.ToString();
        } // DGV00_CWH_DragOver

        private void DGV00_CWH_OL_DragOver(object sender, DragEventArgs e)
        {
            // Same steps as DGV00_CWH_DragOver, with the highlighted image and the restore taken
            // from the OL hour set.
            Point cp = this.DGV00_CWH_OL.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo tmp = this.DGV00_CWH_OL.HitTest(cp.X, cp.Y);

            int iRow = tmp.RowIndex; int iCol = tmp.ColumnIndex;
            if (iCol < 0 || iRow < 0) return;

            if (iRow == this.iRowDrag00_CWH_OL && iCol == this.iColDrag00_CWH_OL) { e.Effect = DragDropEffects.None; return; }
            if (iRow == this.iRowDragOver00_CWH_OL && iCol == this.iColDragOver00_CWH_OL) return;

            int iTchr = this.c00_SCH.IntGet_TeacherIndx(this.cTeacherCG_Dragged.StrADNUMB);
            Cls00_Teacher cTeacher = this.c00_SCH.ClsGet_Teacher(iTchr);

            if ((this.iRowDragOver00_CWH_OL >= 0))
                if (!(this.iColDragOver00_CWH_OL < 0))
                {
                    string s1 = this.cAA_ABNUMB00.Get_sXs(this.iColDragOver00_CWH_OL, this.iRowDragOver00_CWH_OL);
                    Cls00_Hour h1 = this.cAA_ABNUMB00.CGet_Hour_OL(this.iColDragOver00_CWH_OL, this.iRowDragOver00_CWH_OL);
                    if (h1.StrADNUMB.Length == 0) { this.DGV00_CWH_OL.Rows[this.iRowDragOver00_CWH_OL].Cells[this.iColDragOver00_CWH_OL].Value = this.ImgGet_None(cTeacher, this.iColDragOver00_CWH_OL, this.iRowDragOver00_CWH_OL, false, s1); }
                    else if (h1.StrADNUMB == this.cTeacherCG_Dragged.StrADNUMB && h1.StrAENUMB == this.cTeacherCG_Dragged.StrAENUMB) { this.DGV00_CWH_OL.Rows[this.iRowDragOver00_CWH_OL].Cells[this.iColDragOver00_CWH_OL].Value = this.ImgGet_Img(cTeacher, h1, this.iColDragOver00_CWH_OL, this.iRowDragOver00_CWH_OL, this.cAA_ABNUMB00.StrAANUMB, this.cAA_ABNUMB00.StrABNUMB, true, false); }
                    else this.DGV00_CWH_OL.Rows[this.iRowDragOver00_CWH_OL].Cells[this.iColDragOver00_CWH_OL].Value = this.ImgGet_Img(cTeacher, h1, this.iColDragOver00_CWH_OL, this.iRowDragOver00_CWH_OL, this.cAA_ABNUMB00.StrAANUMB, this.cAA_ABNUMB00.StrABNUMB, false, false);
                }

            string s = this.cAA_ABNUMB00.Get_sXs(iCol, iRow);
            Cls00_Hour h = this.cAA_ABNUMB00.CGet_Hour_OL(iCol, iRow);
            // Highlights the hovered OL cell before any of the refusal checks run.
            if (h.StrADNUMB.Length == 0) { this.DGV00_CWH_OL.Rows[iRow].Cells[iCol].Value = this.ImgGet_None(cTeacher, iCol, iRow, true, s); }
            else this.DGV00_CWH_OL.Rows[iRow].Cells[iCol].Value = this.ImgGet_Img(cTeacher, h, iCol, iRow, this.cAA_ABNUMB00.StrAANUMB, this.cAA_ABNUMB00.StrABNUMB, false, true);

            this.iRowDragOver00_CWH_OL = iRow; this.iColDragOver00_CWH_OL = iCol;

            // حصة ثابتة - غير مسموح
            if (s == "X") { e.Effect = DragDropEffects.None; return; }

            // درس آخر في نفس الحصة
            string s2 = cTeacher.Get_sXs(iCol, iRow);
            if (!this.chkIgnore_X.Checked) if (s2.Length > 0) { e.Effect = DragDropEffects.None; return; }

            // Exist at same time before
            bool boOL = false;
            bool boExist = c00_SCH.BoolExist(this.cTeacherCG_Dragged.StrADNUMB, iCol, iRow, ref boOL);
            if (!boExist) boExist = c00_SCH.BoolExist(this.cTeacherCG_Dragged.StrADNUMB, iCol, iRow, ref boOL);


            // Copy is allowed only after the "X", sXs and BoolExist checks all pass.
            if (boExist) e.Effect = DragDropEffects.None;
            else e.Effect = DragDropEffects.Copy;

            this.Text = e.Effect.ToString();
        } // DGV00_CWH_OL_DragOver

        private void DGV00_CWH_MouseDown(object sender, MouseEventArgs e)
        {
            // The context menu is detached on every press and attached again only when a valid
            // right-click is handled. Other clicks and clicks outside cells therefore show no
            // menu.
            if ((this.DGV00_CWH.ContextMenuStrip != null))
                this.DGV00_CWH.ContextMenuStrip = null;

            if (e.Button != MouseButtons.Right) return;

            // MouseEventArgs coordinates are already relative to the grid, so no PointToClient
            // call is needed here.
            this.iMCol00_CWH = this.DGV00_CWH.HitTest(e.X, e.Y).ColumnIndex;
            this.iMRow00_CWH = this.DGV00_CWH.HitTest(e.X, e.Y).RowIndex;
            if (this.iMCol00_CWH < 0) return; if (this.iMRow00_CWH < 0) return;

            // Frozen mode: right-click offers to remove the teacher selected in DGV00_CT from the
            // slot under the mouse, instead of locking.
            if (this.butFreeze00.Tag.ToString() == "Y")
            {// تعديل تبادلي - تبديل مكانين - تبادل فترات زمنية
                // Without a current teacher list row, there is no teacher to act on and no menu
                // appears.
                if ((this.DGV00_CT.CurrentRow == null)) return;
                if (this.DGV00_CT.CurrentRow.Index < 0) return;

                // الأستاذ المختار في الجدول الأيسر
                Cls00_TeacherCG cTchrCG_Fin1 = this.cAA_ABNUMB00.CGet_TeacherCG(this.DGV00_CT.CurrentRow.Index);

                string sAENAME00 = "", sAANUMB00 = "", sABNUMB00 = "", sAAELAN00 = "";
                bool boLocked = false;
                // BExist returns false when the selected teacher has nothing at this slot, so no
                // menu appears. Otherwise it fills the ref strings and the lock state for that
                // entry.
                if (!this.c00_SCH.BExist(cTchrCG_Fin1.StrADNUMB, this.cAA_ABNUMB00.StrAANUMB, this.cAA_ABNUMB00.StrABNUMB,
                        this.iMCol00_CWH, this.iMRow00_CWH, ref sAENAME00, ref sAAELAN00, ref sAANUMB00, 
                        ref sABNUMB00, ref boLocked)) return;

                // Locked entries get no menu.
                if (boLocked) return;

                // ContextMenuStrip.Show returns before an item is chosen, so the values found by
                // BExist are kept in the _O fields.
                this.sAAELAN00_O = sAAELAN00;
                this.sAANUMB00_O = sAANUMB00;
                this.sABNUMB00_O = sABNUMB00;

                // The remove item's caption is built from the teacher's StrADNAME and the
                // sAENAME00 returned by BExist.
                this.cMenu00_CWH_B_Remove.Text = "إزالت [  " + cTchrCG_Fin1.StrADNAME + "  ]  من  [  " + sAENAME00 + "  ]";
                this.DGV00_CWH.ContextMenuStrip = this.cMenu00_CWH_B; this.DGV00_CWH.ContextMenuStrip.Show(this.DGV00_CWH, this.DGV00_CWH.PointToClient(Control.MousePosition));

                return;
            }

            // Check if empty
            Cls00_Hour h = this.cAA_ABNUMB00.CGet_Hour(this.iMCol00_CWH, this.iMRow00_CWH); if (h.StrADNUMB.Length == 0) return;

            // Check Locked
            if (h.BoLocked) { this.cMenu00_CWHLock.Visible = false; this.cMenu00_CWHUnlock.Visible = true; }
            else { this.cMenu00_CWHLock.Visible = true; this.cMenu00_CWHUnlock.Visible = false; }

            // The clicked cell becomes current so the menu acts on the cell the user
            // right-clicked.
            this.DGV00_CWH.CurrentCell = this.DGV00_CWH.Rows[this.iMRow00_CWH].Cells[this.iMCol00_CWH];
            this.DGV00_CWH.ContextMenuStrip = this.cMenu00_CWH; this.DGV00_CWH.ContextMenuStrip.Show(this.DGV00_CWH, this.DGV00_CWH.PointToClient(Control.MousePosition));
        } // DGV00_CWH_MouseDown
    } // class frmDistrHrs
} // namespace
