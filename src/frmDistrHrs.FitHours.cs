/*
 * Places the hours of one teacher's CG into the day-by-hour grid held in cAA_ABNUMB00, which is
 * five days wide and iMaxHour hours deep. Fit_M_05H, Fit_M_06H and Fit_M_07H first mark the days
 * that already carry the CG. For every other day they climb a ladder of strategies: a free slot
 * from BFind_H, then chains of one, two or three swaps, then moving the teacher's own hours, each
 * applied through Replace_H and finished by Fill_cHour. Later stages use BFind_DHH to set a new
 * hour beside an isolated hour of the teacher, visiting days in the aiDIs order that Upd_DIs
 * builds. Fill_a2cXs separately ranks each day's hours by how many CG teachers have a mark there.
 */
using System;
using System.Linq;
using System.Configuration;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Drawing2D;

namespace VelleRix
{
    public partial class frmDistrHrs : Form
    {
        #region Methods

        /// <summary>
        /// Gives the CG at most one new hour per day index that does not already carry it. A day
        /// served by the ladder is marked, and each index still unmarked after both passes gets one
        /// BFind_DHH attempt, which may land on any day. DecAHHRSB is never compared here, so the
        /// number placed depends only on which searches succeed.
        /// </summary>
        private void Fit_M_05H(Cls00_Teacher pcTeacher, Cls00_TeacherCG pcTeacherCG, int[] piDFixs)
        {
            // Each day has its own target variable, iH0 to iH4; the chain positions iHrM, iHr2,
            // iHr3, iHr2X, iHr4 and iHr2X2 are shared by all days and reset at the start of each
            // pass.
            int iD = 0, iH0 = 0, iH1 = 0, iH2 = 0, iH3 = 0, iH4 = 0, iHr2 = 0, iHr3 = 0, iHr4 = 0, iHr2X = 0, iHr2X2 = 0, iHrM = 0;

            bool[] a1bCG = new bool[5];
            // false = CG is not on day (index)
            // true = CG is on day (index)

            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));

            Cls00_Hour cHour;

            int iToHr, iHrT, iHrF;

            // Marks each day on which some hour already holds this CG, matched on both StrADNUMB
            // and StrAENUMB; one match is enough, so the hour loop breaks.
            for (int iDay = 0; iDay < 5; iDay++)
            {
                for (int iHr = 0; iHr < iMaxHour; iHr++)
                {
                    cHour = cAA_ABNUMB00.CGet_Hour(iDay, iHr);

                    // Missing cells and cells with an empty teacher or CG key are skipped, so they
                    // never mark a day.
                    if (cHour == null) continue;
                    if (cHour.StrADNUMB.Length == 0) continue;
                    if (cHour.StrAENUMB.Length == 0) continue;

                    if (cHour.StrADNUMB == pcTeacherCG.StrADNUMB)
                        if (cHour.StrAENUMB == pcTeacherCG.StrAENUMB)
                        {
                            a1bCG[iDay] = true;
                            break;
                        }
                }
            }

            // Two passes over the days: the first gives BFind_H iToHr = 5, which keeps it off the
            // day's last hour, and the second gives -1, which lets it search every hour. With
            // iMaxHour 8, pass one looks at hours 0 to 6 and pass two at 0 to 7. Only days still
            // unmarked are tried again.
            for (int iHrXy = 0; iHrXy < 2; iHrXy++)
            {
                if (iHrXy == 0)
                    iToHr = 5;
                else
                    iToHr = -1;

                // Reset to -1 so a position reported in the previous pass is not read again.
                iHr4 = iHr3 = iHrM = -1;
                iHr2X2 = iHr2X = iHr2 = iH4 = iH3 = iH2 = iH1 = iH0 = -1;

                // day 0

                if (a1bCG[0] == false)
                {
                    // 0. find 1 free hr
                    if (BFind_H(pcTeacher, 0, ref iH0, -1, -1, iToHr) == true)
                    {
                        // A free slot needs no moves; marking the day keeps the second pass and
                        // the final stage from adding another hour for it.
                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 0, iH0);
                        a1bCG[0] = true;
                    }
                    // 1. move 1 existing hr to accommodate
                    else if (BReplace_H(pcTeacher, 0, ref iH0, ref iHrM, ref iHr2, -1, -1, -1) == true)
                    {
                        // BReplace_H reports the occupied target iH0 and a place (iHrM, iHr2) for
                        // its hour; the swap moves that hour there and brings that place's cell
                        // object into the target, whose fields Fill_cHour then overwrites.
                        Replace_H(0, iH0, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 0, iH0);
                        a1bCG[0] = true;
                    }
                    // 2. move 2 existing hr's to accommodate
                    else if (BReplace_HH(pcTeacher, 0, ref iH0, ref iHrM,
                        ref iHr2, ref iHr3, ref iHr2X, -1, -1, iToHr) == true)
                    {
                        // The swaps run from the far end of the chain inward. With A = (0, iH0), B
                        // = (iHrM, iHr2) and C = (iHr3, iHr2X) holding a, b and c, swapping B with
                        // C and then A with B leaves A = c, B = a, C = b, so a and b each move one
                        // step and c reaches the target. Doing A with B first would end with b
                        // back in A and a in C.
                        Replace_H(iHrM, iHr2, iHr3, iHr2X);
                        Replace_H(0, iH0, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 0, iH0);
                        a1bCG[0] = true;
                    }
                    // 3. move 3 existing hr's to accommodate
                    else if (BReplace_HHH(pcTeacher, 0, ref iH0,
                        ref iHrM, ref iHr2, ref iHr3, ref iHr2X, ref iHr4, ref iHr2X2, -1, -1) == true)
                    {
                        // Same rule with one more link: the innermost pair (iHr3, iHr2X) and
                        // (iHr4, iHr2X2) is swapped first, so each cell has moved on before the
                        // next hour arrives.
                        Replace_H(iHr3, iHr2X, iHr4, iHr2X2);
                        Replace_H(iHrM, iHr2, iHr3, iHr2X);
                        Replace_H(0, iH0, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 0, iH0);
                        a1bCG[0] = true;
                    }
                    // 4. move 2 existing hr's of same teacher
                    else if (BMoveHH(pcTeacher, 0, ref iH0, ref iHrM, ref iHr2, ref iHr2X, ref iHr2X2) == true)
                    {
                        // A negative iHr2X means BMoveHH found a direct swap with (iHrM, iHr2).
                        // Otherwise the hour at (iHrM, iHr2) first moves to iHr2X on the same day,
                        // then the target swaps with (iHrM, iHr2X2).
                        if (iHr2X < 0)
                            Replace_H(0, iH0, iHrM, iHr2); // from m to here
                        else
                        {
                            Replace_H(iHrM, iHr2, iHrM, iHr2X); // from m to there
                            Replace_H(0, iH0, iHrM, iHr2X2); // from here to m
                        }

                        // Every branch ends the same way: fill the target, then mark the day so
                        // neither the second pass nor the final stage adds to it.
                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 0, iH0);
                        a1bCG[0] = true;
                    }
                }

                // day 1

                if (a1bCG[1] == false)
                {
                    // 0. find 1 free hr
                    if (BFind_H(pcTeacher, 1, ref iH1, -1, -1, iToHr) == true)
                    {
                        // Days 1 to 4 repeat the day 0 ladder; only the day index and the target
                        // variable change.
                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 1, iH1);
                        a1bCG[1] = true;
                    }
                    // 1. move 1 existing hr to accommodate
                    else if (BReplace_H(pcTeacher, 1, ref iH1, ref iHrM, ref iHr2, -1, -1, -1) == true)
                    {
                        Replace_H(1, iH1, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 1, iH1);
                        a1bCG[1] = true;
                    }
                    // 2. move 2 existing hr's to accommodate
                    else if (BReplace_HH(pcTeacher, 1, ref iH1, ref iHrM,
                        ref iHr2, ref iHr3, ref iHr2X, -1, -1, iToHr) == true)
                    {
                        Replace_H(iHrM, iHr2, iHr3, iHr2X);
                        Replace_H(1, iH1, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 1, iH1);
                        a1bCG[1] = true;
                    }
                    // 3. move 3 existing hr's to accommodate
                    else if (BReplace_HHH(pcTeacher, 1, ref iH1,
                        ref iHrM, ref iHr2, ref iHr3, ref iHr2X, ref iHr4, ref iHr2X2, -1, -1) == true)
                    {
                        Replace_H(iHr3, iHr2X, iHr4, iHr2X2);
                        Replace_H(iHrM, iHr2, iHr3, iHr2X);
                        Replace_H(1, iH1, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 1, iH1);
                        a1bCG[1] = true;
                    }
                    // 4. move 2 existing hr's of same teacher
                    else if (BMoveHH(pcTeacher, 1, ref iH1, ref iHrM, ref iHr2, ref iHr2X, ref iHr2X2) == true)
                    {
                        if (iHr2X < 0)
                            Replace_H(1, iH1, iHrM, iHr2); // from m to here
                        else
                        {
                            Replace_H(iHrM, iHr2, iHrM, iHr2X); // from m to there
                            Replace_H(1, iH1, iHrM, iHr2X2); // from here to m
                        }

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 1, iH1);
                        a1bCG[1] = true;
                    }
                }

                // day 2

                if (a1bCG[2] == false)
                {
                    // 0. find 1 free hr
                    if (BFind_H(pcTeacher, 2, ref iH2, -1, -1, iToHr) == true)
                    {
                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 2, iH2);
                        a1bCG[2] = true;
                    }
                    // 1. move 1 existing hr to accommodate
                    else if (BReplace_H(pcTeacher, 2, ref iH2, ref iHrM, ref iHr2, -1, -1, -1) == true)
                    {
                        Replace_H(2, iH2, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 2, iH2);
                        a1bCG[2] = true;
                    }
                    // 2. move 2 existing hr's to accommodate
                    else if (BReplace_HH(pcTeacher, 2, ref iH2, ref iHrM,
                        ref iHr2, ref iHr3, ref iHr2X, -1, -1, iToHr) == true)
                    {
                        Replace_H(iHrM, iHr2, iHr3, iHr2X);
                        Replace_H(2, iH2, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 2, iH2);
                        a1bCG[2] = true;
                    }
                    // 3. move 3 existing hr's to accommodate
                    else if (BReplace_HHH(pcTeacher, 2, ref iH2,
                        ref iHrM, ref iHr2, ref iHr3, ref iHr2X, ref iHr4, ref iHr2X2, -1, -1) == true)
                    {
                        Replace_H(iHr3, iHr2X, iHr4, iHr2X2);
                        Replace_H(iHrM, iHr2, iHr3, iHr2X);
                        Replace_H(2, iH2, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 2, iH2);
                        a1bCG[2] = true;
                    }
                    // 4. move 2 existing hr's of same teacher
                    else if (BMoveHH(pcTeacher, 2, ref iH2, ref iHrM, ref iHr2, ref iHr2X, ref iHr2X2) == true)
                    {
                        if (iHr2X < 0)
                            Replace_H(2, iH2, iHrM, iHr2); // from m to here
                        else
                        {
                            Replace_H(iHrM, iHr2, iHrM, iHr2X); // from m to there
                            Replace_H(2, iH2, iHrM, iHr2X2); // from here to m
                        }

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 2, iH2);
                        a1bCG[2] = true;
                    }
                }

                // day 3

                if (a1bCG[3] == false)
                {
                    // 0. find 1 free hr
                    if (BFind_H(pcTeacher, 3, ref iH3, -1, -1, iToHr) == true)
                    {
                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 3, iH3);
                        a1bCG[3] = true;
                    }
                    // 1. move 1 existing hr to accommodate
                    else if (BReplace_H(pcTeacher, 3, ref iH3, ref iHrM, ref iHr2, -1, -1, -1) == true)
                    {
                        Replace_H(3, iH3, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 3, iH3);
                        a1bCG[3] = true;
                    }
                    // 2. move 2 existing hr's to accommodate
                    else if (BReplace_HH(pcTeacher, 3, ref iH3, ref iHrM,
                        ref iHr2, ref iHr3, ref iHr2X, -1, -1, iToHr) == true)
                    {
                        Replace_H(iHrM, iHr2, iHr3, iHr2X);
                        Replace_H(3, iH3, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 3, iH3);
                        a1bCG[3] = true;
                    }
                    // 3. move 3 existing hr's to accommodate
                    else if (BReplace_HHH(pcTeacher, 3, ref iH3,
                        ref iHrM, ref iHr2, ref iHr3, ref iHr2X, ref iHr4, ref iHr2X2, -1, -1) == true)
                    {
                        Replace_H(iHr3, iHr2X, iHr4, iHr2X2);
                        Replace_H(iHrM, iHr2, iHr3, iHr2X);
                        Replace_H(3, iH3, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 3, iH3);
                        a1bCG[3] = true;
                    }
                    // 4. move 2 existing hr's of same teacher
                    else if (BMoveHH(pcTeacher, 3, ref iH3, ref iHrM, ref iHr2, ref iHr2X, ref iHr2X2) == true)
                    {
                        if (iHr2X < 0)
                            Replace_H(3, iH3, iHrM, iHr2); // from m to here
                        else
                        {
                            Replace_H(iHrM, iHr2, iHrM, iHr2X); // from m to there
                            Replace_H(3, iH3, iHrM, iHr2X2); // from here to m
                        }

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 3, iH3);
                        a1bCG[3] = true;
                    }
                }

                // day 4

                if (a1bCG[4] == false)
                {
                    // 0. find 1 free hr
                    if (BFind_H(pcTeacher, 4, ref iH4, -1, -1, iToHr) == true)
                    {
                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 4, iH4);
                        a1bCG[4] = true;
                    }
                    // 1. move 1 existing hr to accommodate
                    else if (BReplace_H(pcTeacher, 4, ref iH4, ref iHrM, ref iHr2, -1, -1, -1) == true)
                    {
                        Replace_H(4, iH4, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 4, iH4);
                        a1bCG[4] = true;
                    }
                    // 2. move 2 existing hr's to accommodate
                    else if (BReplace_HH(pcTeacher, 4, ref iH4, ref iHrM,
                        ref iHr2, ref iHr3, ref iHr2X, -1, -1, iToHr) == true)
                    {
                        Replace_H(iHrM, iHr2, iHr3, iHr2X);
                        Replace_H(4, iH4, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 4, iH4);
                        a1bCG[4] = true;
                    }
                    // 3. move 3 existing hr's to accommodate
                    else if (BReplace_HHH(pcTeacher, 4, ref iH4,
                        ref iHrM, ref iHr2, ref iHr3, ref iHr2X, ref iHr4, ref iHr2X2, -1, -1) == true)
                    {
                        Replace_H(iHr3, iHr2X, iHr4, iHr2X2);
                        Replace_H(iHrM, iHr2, iHr3, iHr2X);
                        Replace_H(4, iH4, iHrM, iHr2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 4, iH4);
                        a1bCG[4] = true;
                    }
                    // 4. move 2 existing hr's of same teacher
                    else if (BMoveHH(pcTeacher, 4, ref iH4, ref iHrM, ref iHr2, ref iHr2X, ref iHr2X2) == true)
                    {
                        if (iHr2X < 0)
                            Replace_H(4, iH4, iHrM, iHr2); // from m to here
                        else
                        {
                            Replace_H(iHrM, iHr2, iHrM, iHr2X); // from m to there
                            Replace_H(4, iH4, iHrM, iHr2X2); // from here to m
                        }

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, 4, iH4);
                        a1bCG[4] = true;
                    }
                }
            }

            // iD receives the day BFind_DHH chooses, which need not be the day index being served.
            iHrT = iHrF = -1;
            iH4 = iH3 = iH2 = iH1 = iH0 = iD = -1;

            // a1bCG is not updated in this stage, so each unplaced index gets exactly one attempt
            // and two indexes may end up adding hours to the same day.
            if (a1bCG[0] == false)
                if (BFind_DHH(pcTeacher, ref iD, ref iH0, ref iHrT, ref iHrF) == true)
                {
                    // A non-negative iHrT means BFind_DHH chose a free pair: swapping iHrT with
                    // iHrF on day iD moves the teacher's isolated hour into the pair's second
                    // slot, and Fill_cHour takes the first. Otherwise iH0 already sits next to the
                    // isolated hour.
                    if (iHrT >= 0)
                        Replace_H(iD, iHrT, iD, iHrF);
                    Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iD, iH0);
                }

            if (a1bCG[1] == false)
                if (BFind_DHH(pcTeacher, ref iD, ref iH1, ref iHrT, ref iHrF) == true)
                {
                    if (iHrT >= 0)
                        Replace_H(iD, iHrT, iD, iHrF);
                    Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iD, iH1);
                }

            if (a1bCG[2] == false)
                if (BFind_DHH(pcTeacher, ref iD, ref iH2, ref iHrT, ref iHrF) == true)
                {
                    if (iHrT >= 0)
                        Replace_H(iD, iHrT, iD, iHrF);
                    Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iD, iH2);
                }

            if (a1bCG[3] == false)
                if (BFind_DHH(pcTeacher, ref iD, ref iH3, ref iHrT, ref iHrF) == true)
                {
                    if (iHrT >= 0)
                        Replace_H(iD, iHrT, iD, iHrF);
                    Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iD, iH3);
                }

            if (a1bCG[4] == false)
                if (BFind_DHH(pcTeacher, ref iD, ref iH4, ref iHrT, ref iHrF) == true)
                {
                    if (iHrT >= 0)
                        Replace_H(iD, iHrT, iD, iHrF);
                    Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iD, iH4);
                }
        }

        /// <summary>
        /// Runs the Fit_M_05H ladder as one loop over the days, but returns as soon as
        /// DecHrsAllocated equals DecAHHRSB and has no closing BFind_DHH stage. a1iCG keeps the
        /// hour found or placed on each day.
        /// </summary>
        private void Fit_M_06H(Cls00_Teacher pcTeacher, Cls00_TeacherCG pcTeacherCG, int[] piDFixs)
        {
            int iD = 0, iH = 0, iH2 = 0, iH3 = 0, iH4 = 0, iHrX2 = 0, iHr2X = 0;

            int[] a1iCG = new int[5] { -1, -1, -1, -1, -1 };
            // -1 = CG is not on day (index)
            // >=0 = CG is on day (index)

            bool[] a1bCG = new bool[5];
            // false = CG is not on day (index)
            // true = CG is on day (index)

            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));

            Cls00_Hour cHour;

            int iToHr;

            for (int iDay = 0; iDay < 5; iDay++)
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
                            // The first matching hour of the day is kept and the scan of that day
                            // stops.
                            a1iCG[iDay] = iHr2;
                            a1bCG[iDay] = true;
                            break;
                        }
                }
            }

            // Two passes as in Fit_M_05H: the first keeps BFind_H off the day's last hour, the
            // second allows it.
            for (int iHrXy = 0; iHrXy < 2; iHrXy++)
            {
                if (iHrXy == 0)
                    iToHr = 5;
                else
                    iToHr = -1;

                // All ref positions go back to -1 at the start of each pass.
                iHr2X = iH4 = iHrX2 = iH3 = iH2 = iH = iD = -1;

                for (int iDay = 0; iDay < 5; iDay++)
                {
                    if (a1bCG[iDay] == true) continue; // if lectr teaches on day

                    // The test runs before each unserved day. With DecAHHRSB 3 and one hour
                    // already allocated, two more days are filled and the test on the next
                    // unserved day returns. It is an equality test, so only an exact match stops
                    // the loop.
                    if (pcTeacherCG.DecAHHRSB == pcTeacherCG.DecHrsAllocated) return; // distribution of hr's complete

                    // 0. find 1 free hr

                    if (BFind_H(pcTeacher, iDay, ref iD, -1, -1, iToHr) == true)
                    {
                        // After a success the day is marked and the loop moves on, so this method
                        // adds at most one hour per day.
                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iD);
                        a1iCG[iDay] = iD;
                        a1bCG[iDay] = true;
                        continue;
                    }

                    // 1. move 1 existing hr to accommodate

                    if (BReplace_H(pcTeacher, iDay
                        , ref iD, ref iH, ref iH2, -1, -1, -1) == true)
                    {
                        Replace_H(iDay, iD, iH, iH2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iD);
                        a1iCG[iDay] = iD;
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
                    {
                        // The far-end swap comes first, as in Fit_M_05H, so each hour in the chain
                        // moves one step.
                        Replace_H(iH, iH2, iH3, iHrX2);
                        Replace_H(iDay, iD, iH, iH2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iD);
                        a1iCG[iDay] = iD;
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
                    {
                        Replace_H(iH3, iHrX2, iH4, iHr2X);
                        Replace_H(iH, iH2, iH3, iHrX2);
                        Replace_H(iDay, iD, iH, iH2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iD);
                        a1iCG[iDay] = iD;
                        a1bCG[iDay] = true;
                        continue;
                    }

                    // 4. move 2 existing hr's of same teacher 

                    if (BMoveHH(pcTeacher, iDay
                        , ref iD, ref iH, ref iH2, ref iHrX2, ref iHr2X) == true)
                    {
                        // iHrX2 here plays the role of iHr2X in Fit_M_05H and iHr2X distinguishes
                        // nothing more than iHr2X2 does there; -1 selects the single swap.
                        if (iHrX2 == -1)
                            Replace_H(iDay, iD, iH, iH2); // from m to here
                        else
                        {
                            Replace_H(iH, iH2, iH, iHrX2); // from m to there
                            Replace_H(iDay, iD, iH, iHr2X); // from here to m
                        }

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iD);
                        a1iCG[iDay] = iD;
                        a1bCG[iDay] = true;
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the Fit_M_06H day ladder, including its early return once DecHrsAllocated equals
        /// DecAHHRSB. It then makes piHHPlus BFind_DHH attempts, each setting an hour beside an
        /// isolated hour of the teacher. Finally it makes one more attempt for each day index whose
        /// a1iCG entry is still -1. These two later stages run only when the ladder did not return
        /// early, and neither compares the allocation total.
        /// </summary>
        private void Fit_M_07H(Cls00_Teacher pcTeacher, Cls00_TeacherCG pcTeacherCG, int[] piDFixs, int piHHPlus)
        {
            int iHr = 0, iH = 0, iH2 = 0, iH3 = 0, iH4 = 0, iHrX2 = 0, iHr2X = 0;

            int[] a1iCG = new int[5] { -1, -1, -1, -1, -1 };
            // -1 = CG is not on day (index)
            // >=0 = CG is on day (index)

            bool[] a1bCG = new bool[5];
            // false = CG is not on day (index)
            // true = CG is on day (index)

            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));

            Cls00_Hour cHour;

            int iToHr, iD, iHrT, iHrF;

            for (int iDay = 0; iDay < 5; iDay++)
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
                            a1iCG[iDay] = iHr2;
                            a1bCG[iDay] = true;
                            break;
                        }
                }
            }

            for (int iHrXy = 0; iHrXy < 2; iHrXy++)
            {
                if (iHrXy == 0)
                    iToHr = 5;
                else
                    iToHr = -1;

                iHr2X = iH4 = iHrX2 = iH3 = iH2 = iH = iHr = -1;

                for (int iDay = 0; iDay < 5; iDay++)
                {
                    if (a1bCG[iDay] == true) continue; // if lectr teaches on day

                    // Same early return as Fit_M_06H, checked before each unserved day.
                    if (pcTeacherCG.DecAHHRSB == pcTeacherCG.DecHrsAllocated) return; // distribution of hr's complete

                    // 0. find 1 free hr

                    if (BFind_H(pcTeacher, iDay, ref iHr, -1, -1, iToHr) == true)
                    {
                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iHr);
                        a1iCG[iDay] = iHr;
                        a1bCG[iDay] = true;
                        continue;
                    }

                    // 1. move 1 existing hr to accommodate

                    if (BReplace_H(pcTeacher, iDay
                        , ref iHr, ref iH, ref iH2, -1, -1, -1) == true)
                    {
                        Replace_H(iDay, iHr, iH, iH2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iHr);
                        a1iCG[iDay] = iHr;
                        a1bCG[iDay] = true;
                        continue;
                    }

                    // 2. move 2 existing hr's to accommodate

                    if (BReplace_HH(pcTeacher, iDay,
                        ref iHr,
                        ref iH,
                        ref iH2,
                        ref iH3,
                        ref iHrX2, -1, -1, iToHr) == true)
                    {
                        Replace_H(iH, iH2, iH3, iHrX2);
                        Replace_H(iDay, iHr, iH, iH2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iHr);
                        a1iCG[iDay] = iHr;
                        a1bCG[iDay] = true;
                        continue;
                    }

                    // 3. move 3 existing hr's to accommodate

                    if (BReplace_HHH(pcTeacher, iDay,
                        ref iHr,
                        ref iH,
                        ref iH2,
                        ref iH3,
                        ref iHrX2,
                        ref iH4,
                        ref iHr2X, -1, -1) == true)
                    {
                        Replace_H(iH3, iHrX2, iH4, iHr2X);
                        Replace_H(iH, iH2, iH3, iHrX2);
                        Replace_H(iDay, iHr, iH, iH2);

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iHr);
                        a1iCG[iDay] = iHr;
                        a1bCG[iDay] = true;
                        continue;
                    }

                    // 4. move 2 existing hr's of same teacher 

                    if (BMoveHH(pcTeacher, iDay
                        , ref iHr, ref iH, ref iH2, ref iHrX2, ref iHr2X) == true)
                    {
                        if (iHrX2 == -1)
                            Replace_H(iDay, iHr, iH, iH2); // from m to here
                        else
                        {
                            Replace_H(iH, iH2, iH, iHrX2); // from m to there
                            Replace_H(iDay, iHr, iH, iHr2X); // from here to m
                        }

                        Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iDay, iHr);
                        a1iCG[iDay] = iHr;
                        a1bCG[iDay] = true;
                        continue;
                    }
                }
            }

            iHr = -1;

            // iXxHH goes from 5 to 4 + piHHPlus, so piHHPlus 2 gives two rounds (5 and 6) and zero
            // or less gives none.
            for (int iXxHH = 5; iXxHH <= 4 + piHHPlus; iXxHH++)
            {
                // Reset before each search so results from an earlier or failed search are not
                // reused.
                iHrF = iHrT = iD = -1;

                // A failed search skips its round without retrying, so fewer than piHHPlus hours
                // may be added.
                if (BFind_DHH(pcTeacher, ref iD, ref iHr, ref iHrT, ref iHrF) == false) continue;

                // iHrT >= 0 marks the free-pair case: the isolated hour at iHrF swaps into iHrT so
                // the new hour at iHr sits beside it.
                if (iHrT >= 0)
                    Replace_H(iD, iHrT, iD, iHrF);

                Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iD, iHr);
            }

            // Indexes still -1 are days the ladder could not serve; each gets one more try on
            // whatever day BFind_DHH finds.
            for (int iCGs0 = 0; iCGs0 < 5; iCGs0++)
            {
                if (a1iCG[iCGs0] >= 0) continue;

                iHrF = iHrT = iD = -1;

                if (BFind_DHH(pcTeacher, ref iD, ref iHr, ref iHrT, ref iHrF) == false) continue;

                if (iHrT >= 0)
                    Replace_H(iD, iHrT, iD, iHrF);

                Fill_cHour(pcTeacher, pcTeacherCG, piDFixs, iD, iHr);
                // The hour is stored under the served index iCGs0, not under iD, the day actually
                // used.
                a1iCG[iCGs0] = iHr;
            }
        }

        /// <summary>
        /// Rebuilds a2cCXs. IXs counts, for each slot, the CGs in cAA_ABNUMB00 whose teacher has a
        /// mark there; a teacher with several CGs is counted once per CG. IHrIndx then lists each
        /// day's hours from most marked to least.
        /// </summary>
        private void Fill_a2cXs()
        {
            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));

            Cls00_Teacher cLctr;
            Cls00_TeacherCG cCG;

            int iLctrIndx;
            bool bAllUsed;
            int iHigh;

            for (int iDay = 0; iDay < 5; iDay++)
            {
                for (int iHr2 = 0; iHr2 < iMaxHour; iHr2++)
                {
                    // Every slot is reset so counts start at zero and IHrIndx -1 means no hour
                    // assigned to that position yet.
                    a2cCXs[iDay, iHr2].IXs = 0;
                    a2cCXs[iDay, iHr2].IHrIndx = -1;
                }
            }

            for (int iCG = 0; iCG < cAA_ABNUMB00.IGet_TeacherCGCount(); iCG++)
            {
                cCG = cAA_ABNUMB00.CGet_TeacherCG(iCG); // get cg
                // The CG's teacher is looked up in c00_SCH by its StrADNUMB.
                iLctrIndx = c00_SCH.IntGet_TeacherIndx(cCG.StrADNUMB); // get lctr indx
                cLctr = c00_SCH.ClsGet_Teacher(iLctrIndx); // get lctr

                for (int iDay = 0; iDay < 5; iDay++)
                {
                    // Any non-empty Get_sXs entry counts, not only "X".
                    for (int iHr2 = 0; iHr2 < iMaxHour; iHr2++)
                        if (cLctr.Get_sXs(iDay, iHr2).Length > 0) a2cCXs[iDay, iHr2].IXs++;
                }
            }

            // Positions iHr are filled in order, and an hour already given to an earlier position
            // is excluded, so IHrIndx ends as an ordering of all the day's hours.
            for (int iDay = 0; iDay < 5; iDay++) // day
            {
                for (int iHr = 0; iHr < iMaxHour; iHr++) // hr
                {
                    iHigh = 0;

                    // Starts iHigh at the least-marked hour (the last one on ties, because of <=);
                    // any free hour can then replace it in the next loop.
                    for (int iHr2 = 0; iHr2 < iMaxHour; iHr2++) // xs
                    {
                        if (a2cCXs[iDay, iHr2].IXs <= a2cCXs[iDay, iHigh].IXs)
                            iHigh = iHr2;
                    }

                    for (int iHr2 = 0; iHr2 < iMaxHour; iHr2++) // xs
                    {
                        // bAllUsed stays true when no position holds iHr2 yet, meaning iHr2 is
                        // still free to assign.
                        bAllUsed = true;

                        for (int iHr3 = 0; iHr3 < iMaxHour; iHr3++) // xs
                            if (a2cCXs[iDay, iHr3].IHrIndx == iHr2) bAllUsed = false;

                        // Among free hours the most marked wins, the later one on ties. With IXs
                        // 0, 3, 1 for hours 0 to 2, positions 0, 1, 2 get hours 1, 2, 0.
                        if (bAllUsed == true)
                            if (a2cCXs[iDay, iHr2].IXs >= a2cCXs[iDay, iHigh].IXs)
                                iHigh = iHr2;
                    }

                    a2cCXs[iDay, iHr].IHrIndx = iHigh;
                }
            }
        }

        // Helper Functions

        private void ADD_iDHs(int[] piDFixs, int piD)
        {
            // Records day piD in piDFixs once, scanning from the front. It stops if piD is already
            // present, otherwise writes it into the first -1 entry. It needs at least five
            // entries, with used entries before unused ones and unused ones set to -1. If all five
            // hold other days, nothing is written.
            for (int iDay = 0; iDay < 5; iDay++)
            {
                if (piDFixs[iDay] == piD) return;

                if (piDFixs[iDay] == -1)
                {
                    piDFixs[iDay] = piD;
                    return;
                }
            }
        }

        /// <summary>
        /// Orders the teacher's days from least to most busy into aiDIs, the order BFind_DHH walks.
        /// A slot is busy if the teacher has a mark in Get_sXs there or c00_SCH reports the teacher
        /// booked at that day and hour.
        /// </summary>
        private void Upd_DIs(Cls00_Teacher pcTeacher)
        {
            bool bExist;

            int[] a1iCG_len = new int[5];

            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));

            for (int iDay = 0; iDay < 5; iDay++)
            {
                for (int iHr = 0; iHr < iMaxHour; iHr++)
                {
                    bExist = false;

                    // A marked slot counts once even if also booked, because the booking check
                    // runs only when there is no mark.
                    if (pcTeacher.Get_sXs(iDay, iHr).Length > 0)
                        a1iCG_len[iDay] += 1;
                    else if (c00_SCH.BoolExist(pcTeacher.StrADNUMB, iDay, iHr, ref bExist) == true)
                        a1iCG_len[iDay] += 1;
                }
            }

            // The selection below treats any day already in aiDIs as taken. It only works if the
            // cleared entries hold no day number from 0 to 4.
            pcTeacher.Clear_aiDIs();

            int indx = -1;

            int iMax;
            int iOut = 0;

            bool bFound;

            // Selection sort: each of five rounds picks the untaken day with the lowest count, the
            // earliest day on ties since the test is strict. Counts 3, 1, 4, 1, 0 give the order
            // 4, 1, 3, 0, 2.
            for (int iDayQ = 0; iDayQ < 5; iDayQ++)
            {
                iMax = 9999;

                for (int iDay = 0; iDay < 5; iDay++)
                {
                    bFound = true;
                    for (int iQ = 0; iQ < 5; iQ++) if (iDay == pcTeacher.Get_aiDIs(iQ)) bFound = false;

                    if ((a1iCG_len[iDay] < iMax) & (bFound == true))
                    {
                        iMax = a1iCG_len[iDay];
                        iOut = iDay;
                    }

                }

                if (iMax < 0) continue;

                indx++;

                // indx grows by one per round, so the five days fill aiDIs positions 0 to 4.
                pcTeacher.Set_aiDIs(indx, iOut);
            }

        }

        /// <summary>
        /// Returns the first hour of day piD, scanning from hour 0, that passes four tests. The
        /// grid must not mark it "X" or hold a CG there, the hour must be no later than the limit
        /// from Get_iToHr, and BDH_Xs_None must accept the teacher. piH gets that hour on success
        /// and -1 on failure. piD_E and piH_E only go on to Get_iToHr, and piToHr only sets how far
        /// the scan reaches.
        /// </summary>
        private bool BFind_H(Cls00_Teacher pcTeacher, int piD, ref int piH, int piD_E, int piH_E, int piToHr)
        {
            // A negative day fails at once and leaves piH as it was.
            if (piD < 0) return false;

            int iToHr = cAA_ABNUMB00.Get_iToHr(chk00_Hr7Free.Checked, piD, piD_E, piH_E);

            int iHr, iSearch;
            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));

            // A negative piToHr scans up to iMaxHour - 1; any other value stops one hour short,
            // leaving out the day's last hour.
            if (piToHr < 0)
                iSearch = iMaxHour - 1;
            else
                iSearch = iMaxHour - 2;



            for (int iHr2 = 0; iHr2 <= iSearch; iHr2++)
            {
                iHr = iHr2;

                if (cAA_ABNUMB00.Get_sXs(piD, iHr) == "X") continue;

                // The else binds to the inner if: empty cells past iToHr are skipped, empty cells
                // up to iToHr are checked, and occupied cells are passed over.
                if (cAA_ABNUMB00.CGet_Hour(piD, iHr).StrAENUMB.Length == 0)
                    if (iHr > iToHr)
                        continue;
                    else
                    {
                        if (BDH_Xs_None(pcTeacher, piD, iHr) == true)
                        {
                            piH = iHr;
                            return true;
                        }
                    }
            }

            piH = -1;
            return false;
        }

        /// <summary>
        /// Finds a slot next to hour piH on day piD for another hour of the teacher. It tries piH +
        /// 1 first, only while piH is below the Get_iToHr limit, then piH - 1. An empty neighbour
        /// with no "X" is taken if BDH_Xs_None passes. An occupied one is taken if BReplace_HS
        /// offers a place for its hour and the teacher is free there. piH_2 is written only on
        /// success.
        /// </summary>
        private bool BFind_HH(Cls00_Teacher pcTeacher, int piD, int piH, ref int piH_2)
        {
            if (piD < 0) return false;

            int iH2 = -1;

            int iToHr = cAA_ABNUMB00.Get_iToHr(chk00_Hr7Free.Checked, piD, -1, -1);

            if (piH < iToHr)
                if (cAA_ABNUMB00.Get_sXs(piD, piH + 1) != "X")
                    if (cAA_ABNUMB00.CGet_Hour(piD, piH + 1).StrAENUMB.Length == 0)
                    {
                        // An empty neighbour that fails BDH_Xs_None does not fall through to the
                        // move branch; the search goes on to the other side.
                        if (BDH_Xs_None(pcTeacher, piD, piH + 1) == true)
                        {
                            piH_2 = piH + 1;
                            return true;
                        }
                    }
                    else if (BReplace_HS(piD, piH + 1, ref iH2) == true)
                        if (BDH_Xs_None(pcTeacher, piD, piH + 1) == true)
                        {
                            // The occupant is swapped out here, before returning, so the caller
                            // receives an already vacated slot and a true result can leave the
                            // grid changed.
                            Replace_H(piD, piH + 1, piD, iH2);
                            piH_2 = piH + 1;
                            return true;
                        }


            if (piH > 0)
                if (cAA_ABNUMB00.Get_sXs(piD, piH - 1) != "X")
                    if (cAA_ABNUMB00.CGet_Hour(piD, piH - 1).StrAENUMB.Length == 0)
                    {
                        if (BDH_Xs_None(pcTeacher, piD, piH - 1) == true)
                        {
                            piH_2 = piH - 1;
                            return true;
                        }
                    }
                    else if (BReplace_HS(piD, piH - 1, ref iH2) == true)
                        if (BDH_Xs_None(pcTeacher, piD, piH - 1) == true)
                        {
                            Replace_H(piD, piH - 1, piD, iH2);
                            piH_2 = piH - 1;
                            return true;
                        }

            return false;
        }

        /// <summary>
        /// Finds where to add one hour of the teacher beside one of the teacher's isolated hours,
        /// visiting days in aiDIs order. The first pass asks BFind_HH for a free or freeable
        /// neighbour and returns piH_T and piH_F as -1. The second pass looks for a free pair iHr2,
        /// iHr2 + 1 on the same day. It returns piH at the pair's first hour, piH_T at the second
        /// and piH_F at the isolated hour, so the caller can swap that hour into piH_T. On failure
        /// all four outputs are -1.
        /// </summary>
        private bool BFind_DHH(Cls00_Teacher pcTeacher, ref int piD, ref int piH, ref int piH_T, ref int piH_F)
        {
            int iD, iH_T;

            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));

            // find single

            for (int iDay = 0; iDay < 5; iDay++)
            {
                // aiDIs must already be filled by Upd_DIs; days come out least busy first.
                iD = pcTeacher.Get_aiDIs(iDay);

                for (int iHr = 0; iHr < iMaxHour; iHr++)
                {
                    if (cAA_ABNUMB00.Get_sXs(iD, iHr) == "X") continue;

                    // Only cells holding this teacher qualify; the CG in them is not compared.
                    if (cAA_ABNUMB00.CGet_Hour(iD, iHr).StrADNUMB != pcTeacher.StrADNUMB) continue;

                    // An hour counts as isolated only when neither neighbour holds this teacher
                    // and neither is marked "X"; the upper neighbour is tested only for hours
                    // below 6.
                    if (iHr > 0)
                    {
                        if (cAA_ABNUMB00.Get_sXs(iD, iHr - 1) == "X") continue;
                        if (cAA_ABNUMB00.CGet_Hour(iD, iHr - 1).StrADNUMB == pcTeacher.StrADNUMB) continue;
                    }

                    if (iHr < 6)
                    {
                        if (cAA_ABNUMB00.Get_sXs(iD, iHr + 1) == "X") continue;
                        if (cAA_ABNUMB00.CGet_Hour(iD, iHr + 1).StrADNUMB == pcTeacher.StrADNUMB) continue;
                    }

                    iH_T = -1;
                    // BFind_HH may already have moved another hour out of the way when it returns
                    // true.
                    if (BFind_HH(pcTeacher, iD, iHr, ref iH_T) == false) continue;

                    piD = iD;
                    piH = iH_T;
                    // -1 in piH_T tells the caller that no swap is needed.
                    piH_T = piH_F = -1;
                    return true;
                }
            }

            // find double

            for (int iDay = 0; iDay < 5; iDay++)
            {
                iD = pcTeacher.Get_aiDIs(iDay);

                for (int iHr = 0; iHr < iMaxHour; iHr++)
                {
                    if (cAA_ABNUMB00.Get_sXs(iD, iHr) == "X") continue;

                    if (cAA_ABNUMB00.CGet_Hour(iD, iHr).StrADNUMB != pcTeacher.StrADNUMB) continue;

                    if (iHr > 0)
                    {
                        if (cAA_ABNUMB00.Get_sXs(iD, iHr - 1) == "X") continue;
                        if (cAA_ABNUMB00.CGet_Hour(iD, iHr - 1).StrADNUMB == pcTeacher.StrADNUMB) continue;
                    }

                    if (iHr < 6)
                    {
                        if (cAA_ABNUMB00.Get_sXs(iD, iHr + 1) == "X") continue;
                        if (cAA_ABNUMB00.CGet_Hour(iD, iHr + 1).StrADNUMB == pcTeacher.StrADNUMB) continue;
                    }

                    // Pairs start at hours 0 to 5, so a pair can reach hour 6; both cells must be
                    // free of "X", hold no CG and be accepted by BDH_Xs_None.
                    for (int iHr2 = 0; iHr2 < 6; iHr2++)
                    {
                        if (cAA_ABNUMB00.Get_sXs(iD, iHr2) == "X") continue;

                        if (cAA_ABNUMB00.CGet_Hour(iD, iHr2).StrAENUMB.Length > 0) continue;
                        if (cAA_ABNUMB00.Get_sXs(iD, iHr2 + 1) == "X") continue;
                        if (cAA_ABNUMB00.CGet_Hour(iD, iHr2 + 1).StrAENUMB.Length > 0) continue;

                        if (BDH_Xs_None(pcTeacher, iD, iHr2) == false) continue;
                        if (BDH_Xs_None(pcTeacher, iD, iHr2 + 1) == false) continue;

                        // Example: an isolated hour at 4 and a free pair at 1 and 2 give piH 1,
                        // piH_T 2, piH_F 4. The caller swaps 4 into 2 and fills 1, leaving the
                        // teacher at 1 and 2 and hour 4 free.
                        piD = iD;
                        piH = iHr2;
                        piH_T = iHr2 + 1;
                        piH_F = iHr;

                        return true;
                    }
                }
            }

            piD = piH = piH_T = piH_F = -1;
            return false;
        }

        /// <summary>
        /// True when the teacher may take hour piH on day piD. c00_SCH must not report the teacher
        /// already booked there, and BCan_Fit must accept the slot under the chk00_Hr7Free setting.
        /// The teacher's own mark there must also be empty, unless chkIgnore_X is checked. Only
        /// BoolExist's return value decides the booking test.
        /// </summary>
        private bool BDH_Xs_None(Cls00_Teacher pcTeacher, int piD, int piH)
        {
            bool bExist = false;

            if (c00_SCH.BoolExist(pcTeacher.StrADNUMB, piD, piH, ref bExist) == false)
                if (cAA_ABNUMB00.BCan_Fit(piD, piH, chk00_Hr7Free.Checked))
                {
                    if (chkIgnore_X.Checked == true) return true;
                    else if (pcTeacher.Get_sXs(piD, piH).Length == 0) return true;
                    else return false;
                }

            return false;
        }

        /// <summary>
        /// Checks whether the teacher of the hour now at (piD_ADNUMB, piH_ADNUMB) could move to
        /// (piDay, piHr). The teacher must not be booked there in c00_SCH and, unless chkIgnore_X
        /// is checked, must have no mark there. Unlike the other overload, it does not ask
        /// BCan_Fit.
        /// </summary>
        private bool BDH_Xs_None(int piD_ADNUMB, int piH_ADNUMB, int piDay, int piHr)
        {
            string strTeacherADNUMB = cAA_ABNUMB00.CGet_Hour(piD_ADNUMB, piH_ADNUMB).StrADNUMB;
            bool bExist = false;

            if (c00_SCH.BoolExist(strTeacherADNUMB, piDay, piHr, ref bExist) == true) return false;

            int iLectrIndx = c00_SCH.IntGet_TeacherIndx(strTeacherADNUMB);
            Cls00_Teacher cLctr = c00_SCH.ClsGet_Teacher(iLectrIndx);

            if (chkIgnore_X.Checked == false)
                if (cLctr.Get_sXs(piDay, piHr).Length > 0) return false;

            return true;
        }

        /// <summary>
        /// Rejects moving the hour at (piD_ADNUMB, piH_ADNUMB) to day piDay when its CG needs
        /// exactly 2 hours and already has one on the day before or after, so such a CG stays off
        /// consecutive days. Day 0 checks only day 1 and day 4 only day 3, and any other hour count
        /// passes.
        /// </summary>
        private bool BConditions_Pass(int piD_ADNUMB, int piH_ADNUMB, int piDay, int piHr)
        {
            string strTeacherADNUMB = cAA_ABNUMB00.CGet_Hour(piD_ADNUMB, piH_ADNUMB).StrADNUMB;
            string strTeacherCGENUMB = cAA_ABNUMB00.CGet_Hour(piD_ADNUMB, piH_ADNUMB).StrAENUMB;

            int iCGIndx = cAA_ABNUMB00.IGet_TeacherCGIndx(strTeacherADNUMB, strTeacherCGENUMB);
            Cls00_TeacherCG cCG = cAA_ABNUMB00.CGet_TeacherCG(iCGIndx);

            if (cCG.DecAHHRSB == 2)
            {
                if (piDay > 0)
                    if (cAA_ABNUMB00.BExist_D(strTeacherADNUMB, strTeacherCGENUMB, piDay - 1) == true) return false;

                if (piDay < 4)
                    if (cAA_ABNUMB00.BExist_D(strTeacherADNUMB, strTeacherCGENUMB, piDay + 1) == true) return false;
            }

            return true;
        }

        /// <summary>
        /// Writes this teacher and CG into the cell object at (piD, piH), overwriting whatever keys
        /// and names it held. It also records the day in piDFixs, counts the hour and refreshes the
        /// CG's row in DGV00_CT. That row is found by the CG's index in cAA_ABNUMB00, so the grid
        /// rows must follow the same order.
        /// </summary>
        private void Fill_cHour(Cls00_Teacher pcTeacher, Cls00_TeacherCG pcTeacherCG, int[] piDFixs, int piD, int piH)
        {
            Cls00_Hour cHour = cAA_ABNUMB00.CGet_Hour(piD, piH);

            cHour.StrADNUMB = pcTeacher.StrADNUMB;
            cHour.StrADNAME = pcTeacher.StrADNAME;
            cHour.StrAENUMB = pcTeacherCG.StrAENUMB;
            cHour.StrAENAME = pcTeacherCG.StrAENAME;

            ADD_iDHs(piDFixs, piD);

            // This is the count the fitting methods compare with DecAHHRSB to know when to stop.
            pcTeacherCG.DecHrsAllocated++;

            int iCGIndx = cAA_ABNUMB00.IGet_TeacherCGIndx(pcTeacherCG.StrADNUMB, pcTeacherCG.StrAENUMB);
            // Column 3 shows the allocated count; the "##" format prints no digits for zero.
            DGV00_CT.Rows[iCGIndx].Cells[3].Value = pcTeacherCG.DecHrsAllocated.ToString("##");

            // Column 4 shows the checked image only at exact equality; a count below or above
            // DecAHHRSB shows unchecked.
            if (pcTeacherCG.DecAHHRSB == pcTeacherCG.DecHrsAllocated)
                DGV00_CT.Rows[iCGIndx].Cells[4].Value = VelleRix.Properties.Resources.Checked;
            else
                DGV00_CT.Rows[iCGIndx].Cells[4].Value = VelleRix.Properties.Resources.UnChecked;
        }

        /// <summary>
        /// Swaps the cell objects CGet_Hour returns for (piDay, piHr) and (piDay_2, piHr_2),
        /// storing each in the other's place with Set_cHour. The first is saved before its position
        /// is overwritten, and passing the same position twice leaves the grid as it was.
        /// </summary>
        private void Replace_H(int piDay, int piHr, int piDay_2, int piHr_2)
        {
            Cls00_Hour cHour = cAA_ABNUMB00.CGet_Hour(piDay, piHr);

            cAA_ABNUMB00.Set_cHour(cAA_ABNUMB00.CGet_Hour(piDay_2, piHr_2), piDay, piHr);

            cAA_ABNUMB00.Set_cHour(cHour, piDay_2, piHr_2);
        }

        #endregion
    }
}
