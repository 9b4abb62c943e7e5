/*
 * Searches a five-day timetable grid, read through cAA_ABNUMB00 with day index 0 to 4 and hour
 * index 0 to 6, for short chains of moves that empty an occupied cell on a given day. BReplace_H,
 * BReplace_HH and BReplace_HHH look for chains of two, three and four cells. In each chain, every
 * cell's content goes into the next cell and the last cell is an empty slot. BReplace_HS looks for
 * a single empty slot on the same day. Every move must pass BDH_Xs_None and BConditions_Pass, and
 * the two BMove_H overloads screen candidates first. Results come back only through ref
 * parameters.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace VelleRix
{
    public partial class frmDistrHrs : Form
    {
        #region  Private Functions

        /// <summary>
        /// Finds an occupied cell jj on piDay whose content can move into an empty slot, first on
        /// the same day and then on the other four days, so that jj is freed. On success piHr is jj
        /// and (piDay_E, piHr_E) is the target; the incoming values of these ref parameters are
        /// ignored. The cell (piDay_No, piHr_No) is never chosen as a target. A negative piToHr
        /// means each day uses its own last hour from Get_iToHr; otherwise piToHr is an inclusive
        /// cap on target hours.
        /// </summary>
        private bool BReplace_H(Cls00_Teacher pcTeacher, 
            int piDay, 
            ref int piHr, 
            ref int piDay_E, 
            ref int piHr_E, 
            int piDay_No, 
            int piHr_No, 
            int piToHr)
        {
            bool BDayEmp;
            int iMaxHr;
            // The hour count is decrypted from the iMaxHour connection-string entry and used as an
            // exclusive bound for source hours. Convert.ToInt32 throws if the decrypted text is
            // not a whole number, and a missing entry makes the indexer return null, so reading
            // ConnectionString throws.
            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString)); //بالصفر
            for (int jj = 0; jj < iMaxHour; jj++)
            {
                // A source must be unblocked and occupied, BMove_H must allow it to move, and it
                // must pass the teacher check; any rejection simply moves on to the next hour.
                if (cAA_ABNUMB00.Get_sXs(piDay, jj) == "X") continue;
                if (cAA_ABNUMB00.CGet_Hour(piDay, jj).StrAENUMB.Length == 0) continue;
                if (!BMove_H(piDay, jj)) continue;
                if(!BDH_Xs_None(pcTeacher, piDay, jj)) continue;
                // This is recomputed for each source because the other-day loop below overwrites
                // iMaxHr with the limit of the last day it examined.
                if (piToHr < 0) iMaxHr = cAA_ABNUMB00.Get_iToHr(chk00_Hr7Free.Checked, piDay, 0, 0);
                else iMaxHr = piToHr;
                //بمكان فارغ بنفس اليوم
                for (int i = 0; i <= iMaxHr; i++)
                {
                    // Same-day targets use an inclusive bound, so with iMaxHr = 6 hours 0 to 6 are
                    // tried. The source itself, the excluded cell, blocked cells and occupied
                    // cells are all skipped.
                    if (jj == i) continue;
                    if (piDay == piDay_No && i == piHr_No) continue;
                    if (cAA_ABNUMB00.Get_sXs(piDay, i) == "X") continue;
                    if (cAA_ABNUMB00.CGet_Hour(piDay, i).StrAENUMB.Length > 0) continue;
                    if (!BDH_Xs_None(piDay, jj, piDay, i)) continue;
                    if (!BConditions_Pass(piDay, jj, piDay, i)) continue;
                    // The first match wins, so earlier source hours and earlier target hours are
                    // preferred.
                    piHr = jj;
                    piDay_E = piDay;
                    piHr_E = i;
                    return true;
                }

                //بمكان فارغ بيوم آخر
                for (int k = 0; k < 5; k++) //  Must be 0 not 1
                {
                    // Only the other days are tried, and each gets its own hour limit unless
                    // piToHr caps it.
                    if (k == piDay) continue;
                    if (piToHr < 0) iMaxHr = cAA_ABNUMB00.Get_iToHr(chk00_Hr7Free.Checked, k, 0, 0);
                    else iMaxHr = piToHr;

                    for (int t = 0; t <= iMaxHr; t++)
                    {
                        if (k == piDay_No && t == piHr_No) continue;
                        if (cAA_ABNUMB00.Get_sXs(k, t) == "X") continue;
                        if (cAA_ABNUMB00.CGet_Hour(k, t).StrAENUMB.Length > 0) continue;
                        // A day that already holds the source's content is rejected. Example: if
                        // the source holds "M" and day 2 has "M" at hour 3, every slot on day 2 is
                        // skipped. The scan stops before iMaxHr, so the day's last allowed hour is
                        // not compared.
                        BDayEmp = true;
                        for (int i = 0; i < iMaxHr; i++)
                        {
                            if (cAA_ABNUMB00.CGet_Hour(k, i).StrAENUMB == cAA_ABNUMB00.CGet_Hour(piDay, jj).StrAENUMB) BDayEmp = false;
                        }
                        if (!BDayEmp) continue;
                        if (cAA_ABNUMB00.Get_sXs(k, t) == "X") continue;
                        if (!BDH_Xs_None(piDay, jj, k, t)) continue;
                        if (!BConditions_Pass(piDay, jj, k, t)) continue;
                        piHr = jj;
                        piDay_E = k;
                        piHr_E = t;
                        return true;
                    }
                }
            }

            // On failure all three ref outputs are set to -1.
            piHr = piDay_E = piHr_E = -1;
            return false;
        }

        /// <summary>
        /// Finds a three-cell chain that frees a cell on piDay: the content of (piDay, piHr) goes
        /// into (piDay_2, piHr_2), and that cell's content goes into the empty slot (piDay_3,
        /// piHr_3). Three strategies are tried in order, and the first hit returns. With a negative
        /// piToHr the bound here is a fixed 6, except where a loop asks Get_iToHr.
        /// </summary>
        private bool BReplace_HH( //The Cell will become Free after the move
            Cls00_Teacher pcTeacher,
            int piDay, 
            ref int piHr, 
            ref int piDay_2, 
            ref int piHr_2, 
            ref int piDay_3, 
            ref int piHr_3, 
            int piDay_No, 
            int piHr_No, 
            int piToHr)
        {
            int iMaxHr;
            int iDayMaxHr;
            if (piToHr < 0) iMaxHr = 6;
            else iMaxHr = piToHr;

            // Strategy one keeps both moved cells on piDay. Each must be occupied, unlocked and
            // allowed by BMove_H, and the first must also pass the teacher check.
            for (int i = 0; i <= iMaxHr; i++)
            {
                if (piDay == piDay_No && i == piHr_No) continue;
                if (cAA_ABNUMB00.Get_sXs(piDay, i) == "X") continue;
                if (cAA_ABNUMB00.CGet_Hour(piDay, i).StrAENUMB.Length == 0) continue;
                if (cAA_ABNUMB00.CGet_Hour(piDay, i).BoLocked) continue;
                if (!BMove_H(piDay, i)) continue;
                if (!BDH_Xs_None(pcTeacher, piDay, i)) continue;

                for (int ii = 0; ii <= iMaxHr; ii++)
                {
                    if (i == ii) continue;
                    if (piDay == piDay_No && ii == piHr_No) continue;
                    if (cAA_ABNUMB00.Get_sXs(piDay, ii) == "X") continue;
                    if (cAA_ABNUMB00.CGet_Hour(piDay, ii).StrAENUMB.Length == 0) continue;
                    if (cAA_ABNUMB00.CGet_Hour(piDay, ii).BoLocked) continue;
                    if (!BMove_H(piDay, ii)) continue;
                    // The first cell's content must be able to go into the second cell's slot
                    // before a destination is sought for the second cell.
                    if (!BDH_Xs_None(piDay, i, piDay, ii)) continue;
                    if (!BConditions_Pass(piDay, i, piDay, ii)) continue;
                    // This looks for an empty slot on the same day for the second cell's content,
                    // distinct from both moved cells.
                    for (int iii = 0; iii <= iMaxHr; iii++)
                    {
                        if (i == iii || ii == iii) continue;
                        if (piDay == piDay_No && iii == piHr_No) continue;
                        if (cAA_ABNUMB00.Get_sXs(piDay, iii) == "X") continue;
                        if (cAA_ABNUMB00.CGet_Hour(piDay, iii).StrAENUMB.Length > 0) continue;
                        if (cAA_ABNUMB00.CGet_Hour(piDay, iii).BoLocked) continue;
                        if (!BDH_Xs_None(piDay, ii, piDay, iii)) continue;
                        if (!BConditions_Pass(piDay, ii, piDay, iii)) continue;
                        
                        piHr = i;
                        piDay_2 = piDay;
                        piHr_2 = ii;
                        piDay_3 = piDay;
                        piHr_3 = iii;
                        return true;
                    }
                    //Find an empty cell in another day
                    for (int kkk = 0; kkk < 5; kkk++)
                    {
                        if (piDay == kkk) continue;
                        // Each other day uses its own last hour unless piToHr caps it.
                        if (piToHr < 0) iDayMaxHr = cAA_ABNUMB00.Get_iToHr(chk00_Hr7Free.Checked, kkk, 0, 0);
                        else iDayMaxHr = piToHr;
                        for (int iv = 0; iv <= iDayMaxHr; iv++)
                        {
                            if (kkk == piDay_No && iv == piHr_No) continue;
                            if (cAA_ABNUMB00.Get_sXs(kkk, iv) == "X") continue;
                            if (cAA_ABNUMB00.CGet_Hour(kkk, iv).StrAENUMB.Length > 0) continue;
                            if (cAA_ABNUMB00.CGet_Hour(piDay, iv).BoLocked) continue;
                            // Day kkk is rejected if it already holds the second cell's content or
                            // if its slot at hour ii is blocked, as the three-argument BMove_H
                            // checks.
                            if (!BMove_H(piDay, ii, kkk)) continue;
                            if (!BDH_Xs_None(piDay, ii, kkk, iv)) continue;
                            if (!BConditions_Pass(piDay, ii, kkk, iv)) continue;
                            piHr = i;
                            piDay_2 = piDay;
                            piHr_2 = ii;
                            piDay_3 = kkk;
                            piHr_3 = iv;
                            return true;
                        }
                    }
                }
            }

            // Strategy two keeps the first cell on piDay but moves its content into an occupied
            // cell on another day ii. That cell's content then goes to an empty slot on a third
            // day. The excluded hour piHr_No is skipped here whatever its day.
            for (int i = 0; i <= iMaxHr; i++)
            {
                if (i == piHr_No) continue;
                if (cAA_ABNUMB00.Get_sXs(piDay, i) == "X") continue;
                if (cAA_ABNUMB00.CGet_Hour(piDay, i).StrAENUMB.Length == 0) continue;
                if (cAA_ABNUMB00.CGet_Hour(piDay, i).BoLocked) continue;
                if (!BMove_H(piDay, i)) continue;
                if (!BDH_Xs_None(pcTeacher, piDay, i)) continue;

                for (int ii = 0; ii < 5; ii++)
                {
                    if (piDay == ii) continue;
                    for (int iii = 0; iii <= iMaxHr; iii++)
                    {
                        if (ii == piDay_No && iii == piHr_No) continue;
                        if (cAA_ABNUMB00.Get_sXs(ii, iii) == "X") continue;
                        if (cAA_ABNUMB00.CGet_Hour(ii, iii).StrAENUMB.Length == 0) continue;
                        if (cAA_ABNUMB00.CGet_Hour(ii, iii).BoLocked) continue;
                        if (!BMove_H(ii, iii)) continue;
                        // Day ii is rejected if any of its hours up to iMaxHr is blocked or
                        // already holds the first cell's content. Example: if the first cell holds
                        // "P" and day ii holds "P" at hour 5, the day fails, and a single X on day
                        // ii also fails it.
                        bool BDayEmpty = true;
                        for (int j = 0; j <= iMaxHr; j++)
                        {
                            if (cAA_ABNUMB00.Get_sXs(ii, j) == "X") BDayEmpty = false;
                            if (cAA_ABNUMB00.CGet_Hour(piDay, i).StrAENUMB == cAA_ABNUMB00.CGet_Hour(ii, j).StrAENUMB) BDayEmpty = false;
                        }
                        if (!BDayEmpty) continue;

                        // This second pass reuses the flag. It also fails when the target cell's
                        // content appears elsewhere on day ii, so a cell that belongs to a
                        // repeated period is never displaced.
                        for (int j = 0; j <= iMaxHr; j++)
                        {
                            if (iii == j) continue;
                            if (cAA_ABNUMB00.Get_sXs(ii, iii) == "X") BDayEmpty = false;
                            if (cAA_ABNUMB00.CGet_Hour(ii, j).StrAENUMB == cAA_ABNUMB00.CGet_Hour(ii, iii).StrAENUMB) BDayEmpty = false;
                        }
                        if (!BDayEmpty) continue;

                        if (!BDH_Xs_None(piDay, i, ii, iii)) continue;
                        if (!BConditions_Pass(piDay, i, ii, iii)) continue;

                        // The third day must differ from both piDay and ii, and it always uses its
                        // own limit from Get_iToHr, even when piToHr is set.
                        for (int iv = 0; iv < 5; iv++)
                        {
                            if (piDay == iv) continue;
                            if (ii == iv) continue;
                            iDayMaxHr = cAA_ABNUMB00.Get_iToHr(chk00_Hr7Free.Checked, iv, 0, 0);
                            for (int v = 0; v <= iDayMaxHr; v++)
                            {
                                if (iv == piDay_No && v == piHr_No) continue;
                                if (cAA_ABNUMB00.Get_sXs(iv, v) == "X") continue;
                                if (cAA_ABNUMB00.CGet_Hour(iv, v).StrAENUMB.Length > 0) continue;
                                if (cAA_ABNUMB00.CGet_Hour(piDay, v).BoLocked) continue;
                                if (!BMove_H(ii, iii, iv)) continue;
                                if (!BDH_Xs_None(ii, iii, iv, v)) continue;
                                if (!BConditions_Pass(ii, iii, iv, v)) continue;

                                piHr = i;
                                piDay_2 = ii;
                                piHr_2 = iii;
                                piDay_3 = iv;
                                piHr_3 = v;
                                return true;
                            }
                        }
                    }
                }
            }

            // Strategy three works only with hour 6, the last slot of a day. The last cell of
            // another day ii moves into an empty slot on its own day, and the last cell of piDay
            // takes its place.
            for (int ii = 0; ii < 5; ii++)
            {
                if (piDay == ii) continue;
                if (cAA_ABNUMB00.Get_sXs(ii, 6) == "X") continue; // The last Cell of day
                if (cAA_ABNUMB00.CGet_Hour(ii, 6).StrAENUMB.Length == 0) continue;
                if (cAA_ABNUMB00.CGet_Hour(ii, 6).BoLocked) continue;
                if (!BMove_H(ii, 6)) continue;

                // iMaxHr is overwritten here with day ii's limit; nothing after this strategy
                // reads the earlier bound.
                iMaxHr = cAA_ABNUMB00.Get_iToHr(chk00_Hr7Free.Checked, ii, 0, 0);
                for (int iii = 0; iii <= iMaxHr; iii++)
                {
                    if (piDay_No == ii && piHr_No == iii) continue;
                    if (cAA_ABNUMB00.Get_sXs(ii, iii) == "X") continue;
                    if (cAA_ABNUMB00.CGet_Hour(ii, iii).StrAENUMB.Length != 0) continue;
                    if (!BDH_Xs_None(ii, 6, ii, iii)) continue;
                    if (!BConditions_Pass(ii, 6, ii, iii)) continue;
                    // The last cell of piDay must be occupied and able to enter (ii, 6). These
                    // checks do not depend on iii, so they repeat for each empty slot found.
                    if (cAA_ABNUMB00.CGet_Hour(piDay, 6).StrAENUMB.Length == 0) continue;
                    if (!BDH_Xs_None(piDay, 6, ii, 6)) continue;
                    if (!BConditions_Pass(piDay, 6, ii, 6)) continue;

                    // piHr is set to 6 whatever its input, because this strategy always frees the
                    // last cell of piDay.
                    piHr = 6;
                    piDay_2 = ii;
                    piHr_2 = 6;
                    piDay_3 = ii;
                    piHr_3 = iii;
                    return true;
                }
            }

            // When no strategy finds a chain, all five ref outputs are set to -1.
            piHr = piDay_2 = piHr_2 = piDay_3 = piHr_3 = -1;
            return false;
        }

        /// <summary>
        /// Finds a four-cell chain that frees a cell on piDay: the content of (piDay, piHr) goes to
        /// (piDay_2, piHr_2), that cell's content to (piDay_3, piHr_3), and that cell's content to
        /// the empty slot (piDay_4, piHr_4). There is no piToHr here. Occupied cells are searched
        /// below the configured iMaxHour, while empty targets use Get_iToHr limits inclusively.
        /// </summary>
        private bool BReplace_HHH(Cls00_Teacher pcTeacher,
            int piDay, 
            ref int piHr, 
            ref int piDay_2, 
            ref int piHr_2,
            ref int piDay_3, 
            ref int piHr_3,
            ref int piDay_4, 
            ref int piHr_4, 
            int piDay_No,
            int piHr_No)
        {
            int iMaxHr;
            int iDayMaxHr;
            // This is the limit for piDay. It is used only as the inclusive bound when the chain
            // ends in an empty slot on piDay.
            iMaxHr = cAA_ABNUMB00.Get_iToHr(chk00_Hr7Free.Checked, piDay, 0, 0);
            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString)); //بالصفر

            // The first cell ii is chosen outside all variants, so for each ii every chain through
            // a second cell on piDay is tried, then method two, before the next ii.
            for (int ii = 0; ii < iMaxHour; ii++)
            {
                if(piDay==  piDay_No && ii == piHr_No) continue;
                if (cAA_ABNUMB00.Get_sXs(piDay, ii) == "X") continue;
                if (cAA_ABNUMB00.CGet_Hour(piDay, ii).StrAENUMB.Length == 0) continue;
                if (cAA_ABNUMB00.CGet_Hour(piDay, ii).BoLocked) continue;
                if (!BMove_H(piDay, ii)) continue;
                if (!BDH_Xs_None(pcTeacher, piDay, ii)) continue;

                // The second cell iii on piDay must be occupied, unlocked and movable, and it must
                // be able to take ii's content.
                for (int iii = 0; iii < iMaxHour; iii++)
                {
                    if (ii == iii) continue;
                    if (piDay == piDay_No && iii == piHr_No) continue;
                    if (cAA_ABNUMB00.Get_sXs(piDay, iii) == "X") continue;
                    if (cAA_ABNUMB00.CGet_Hour(piDay, iii).StrAENUMB.Length == 0) continue;
                    if (cAA_ABNUMB00.CGet_Hour(piDay, iii).BoLocked) continue;
                    if (!BMove_H(piDay, iii)) continue;
                    if (!BDH_Xs_None(piDay, ii, piDay, iii)) continue;
                    if (!BConditions_Pass(piDay, ii, piDay, iii)) continue;

                    // In the all-same-day variant, a third occupied cell iiii, distinct from ii
                    // and iii, takes the content of iii.
                    for (int iiii = 0; iiii < iMaxHour; iiii++)
                    {
                        if (ii == iiii || iii == iiii) continue;
                        if (piDay == piDay_No && iiii == piHr_No) continue;
                        if (cAA_ABNUMB00.Get_sXs(piDay, iiii) == "X") continue;
                        if (cAA_ABNUMB00.CGet_Hour(piDay, iiii).StrAENUMB.Length == 0) continue;
                        if (cAA_ABNUMB00.CGet_Hour(piDay, iiii).BoLocked) continue;
                        if (!BDH_Xs_None(piDay, iii, piDay, iiii)) continue;
                        if (!BConditions_Pass(piDay, iii, piDay, iiii)) continue;

                        // This looks for an empty slot on piDay for the third cell's content,
                        // distinct from all three occupied cells.
                        for (int iiiii = 0; iiiii <= iMaxHr; iiiii++)
                        {
                            if ((ii == iiiii || iii == iiiii) || iiii == iiiii) continue;
                            if (piDay == piDay_No && iiiii == piHr_No) continue;
                            if (cAA_ABNUMB00.Get_sXs(piDay, iiiii) == "X") continue;
                            if (cAA_ABNUMB00.CGet_Hour(piDay, iiiii).StrAENUMB.Length > 0) continue;
                            if (!BMove_H(piDay, iiii)) continue;
                            if (!BDH_Xs_None(piDay, iiii, piDay, iiiii)) continue;
                            if (!BConditions_Pass(piDay, iiii, piDay, iiiii)) continue;

                            piHr = ii;
                            piDay_2 = piDay;
                            piHr_2 = iii;
                            piDay_3 = piDay;
                            piHr_3 = iiii;
                            piDay_4 = piDay;
                            piHr_4 = iiiii;
                            return true;
                        }

                        // When piDay offers no empty slot, the third cell's content may go to an
                        // empty slot on any other day.
                        for (int d = 0; d < 5; d++) //  Must be 0 not 1
                        {
                            if (d == piDay) continue;

                            if (!BMove_H(piDay, iiii, d)) continue;
                            iDayMaxHr = cAA_ABNUMB00.Get_iToHr(chk00_Hr7Free.Checked, d, 0, 0);
                            for (int g = 0; g <= iDayMaxHr; g++)
                            {
                                if (d == piDay_No && g == piHr_No) continue;
                                if (cAA_ABNUMB00.Get_sXs(d, g) == "X") continue;
                                if (cAA_ABNUMB00.CGet_Hour(d, g).StrAENUMB.Length > 0) continue;
                                if (!BDH_Xs_None(piDay, iiii, d, g)) continue;
                                if (!BConditions_Pass(piDay, iiii, d, g)) continue;

                                piHr = ii;
                                piDay_2 = piDay;
                                piHr_2 = iii;
                                piDay_3 = piDay;
                                piHr_3 = iiii;
                                piDay_4 = d;
                                piHr_4 = g;
                                return true;
                            }
                        }
                    }

                    // In this variant the second cell's content leaves piDay. Here iiii is a day
                    // index and iiiii is an hour on that day.
                    for (int iiii = 0; iiii < 5; iiii++)
                    {
                        if (piDay == iiii) continue;

                        if (!BMove_H(piDay, iii, iiii)) continue;
                        for (int iiiii = 0; iiiii < iMaxHour; iiiii++)
                        {
                            if (iiii == piDay_No && iiiii == piHr_No) continue;
                            if (cAA_ABNUMB00.Get_sXs(iiii, iiiii) == "X") continue;
                            if (cAA_ABNUMB00.CGet_Hour(iiii, iiiii).StrAENUMB.Length == 0) continue;
                            if (cAA_ABNUMB00.CGet_Hour(piDay, iiiii).BoLocked) continue;
                            if (!BMove_H(iiii, iiiii)) continue;
                            if (!BDH_Xs_None(piDay, iii, iiii, iiiii)) continue;
                            if (!BConditions_Pass(piDay, iii, iiii, iiiii)) continue;

                            // The final empty slot may be on any of the five days, including piDay
                            // and day iiii, subject to the three-argument BMove_H.
                            for (int v = 0; v < 5; v++)
                            {
                                if (!BMove_H(iiii, iiiii, v)) continue;
                                iDayMaxHr = cAA_ABNUMB00.Get_iToHr(chk00_Hr7Free.Checked, v, 0, 0);
                                for(int w = 0; w <= iDayMaxHr; w++)
                                {
                                    if (v == piDay_No && w == piHr_No) continue;
                                    if (cAA_ABNUMB00.Get_sXs(v, w) == "X") continue;
                                    if (cAA_ABNUMB00.CGet_Hour(v, w).StrAENUMB.Length > 0) continue;
                                    if (cAA_ABNUMB00.CGet_Hour(v, w).BoLocked) continue;
                                    if (!BDH_Xs_None(iiii, iiiii, v, w)) continue;
                                    if (!BConditions_Pass(iiii, iiiii, v, w)) continue;

                                    piHr = ii;
                                    piDay_2 = piDay;
                                    piHr_2 = iii;
                                    piDay_3 = iiii;
                                    piHr_3 = iiiii;
                                    piDay_4 = v;
                                    piHr_4 = w;
                                    return true;

                                }
                                

                            }
                        }

                    }

                }

                //HHH Method 2
                for (int d = 0; d < 5; d++) //  Must be 0 not 1
                {
                    // Method two spreads the chain over four distinct days: ii's content goes to
                    // day d, that cell's content goes to day e, and that one's content goes to an
                    // empty slot on day o.
                    if (d == piDay) continue;
                    if (!BMove_H(piDay, ii, d)) continue;
                    for (int i = 0; i < iMaxHour; i++)
                    {
                        if (d == piDay_No && i == piHr_No) continue;
                        if (cAA_ABNUMB00.Get_sXs(d, i) == "X") continue;
                        if (cAA_ABNUMB00.CGet_Hour(d, i).StrAENUMB.Length == 0) continue;
                        if (cAA_ABNUMB00.CGet_Hour(d, i).BoLocked) continue;
                        if (!BDH_Xs_None(piDay, ii, d, i)) continue;
                        if (!BConditions_Pass(piDay, ii, d, i)) continue;

                        for (int e = 0; e < 5; e++)
                        {
                            if (e == piDay) continue;

                            if (e == d) continue;
                            if (!BMove_H(d, i, e)) continue;
                            for (int v = 0; v < iMaxHour; v++)
                            {
                                if (cAA_ABNUMB00.Get_sXs(e, v) == "X") continue;
                                if (cAA_ABNUMB00.CGet_Hour(e, v).StrAENUMB.Length == 0) continue;
                                if (cAA_ABNUMB00.CGet_Hour(e, v).BoLocked) continue;
                                if (!BDH_Xs_None(d, i, e, v)) continue;
                                if (!BConditions_Pass(d, i, e, v)) continue;

                                // o must differ from piDay, d and e, so out of five days at most
                                // two remain to try.
                                for (int o = 0; o < 5; o++)
                                {
                                    if (o == piDay) continue;
                                    if (o == d) continue;
                                    if (o == e) continue;

                                    if (!BMove_H(e, v, o)) continue;
                                    iDayMaxHr = cAA_ABNUMB00.Get_iToHr(chk00_Hr7Free.Checked, o, 0, 0);
                                    for (int x = 0; x <= iDayMaxHr; x++)
                                    {
                                        if (cAA_ABNUMB00.Get_sXs(o, x) == "X") continue;
                                        if (cAA_ABNUMB00.CGet_Hour(o, x).StrAENUMB.Length > 0) continue;
                                        if (!BDH_Xs_None(e, v, o, x)) continue;
                                        if (!BConditions_Pass(e, v, o, x)) continue;

                                        piHr = ii;
                                        piDay_2 = d;
                                        piHr_2 = i;
                                        piDay_3 = e;
                                        piHr_3 = v;
                                        piDay_4 = o;
                                        piHr_4 = x;
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // When no chain is found, all seven ref outputs are set to -1.
            piHr = piDay_2 = piHr_2 = piDay_3 = piHr_3 = piDay_4 = piHr_4 = -1;
            return false;
        }

        /// <summary>
        /// Looks for an empty slot on piDay, other than piHr, that can take the content of (piDay,
        /// piHr). The bound is exclusive, so the day's last hour from Get_iToHr is never tried. On
        /// failure piH_S keeps its incoming value, unlike the chain searches, which reset their
        /// outputs to -1.
        /// </summary>
        private bool BReplace_HS(int piDay, 
            int piHr, 
            ref int piH_S)
        {
            int iMaxHr = cAA_ABNUMB00.Get_iToHr(chk00_Hr7Free.Checked, piDay, 0, 0);

            for (int i = 0; i < iMaxHr; i++)
            {
                if (i == piHr) continue;
                if (cAA_ABNUMB00.Get_sXs(piDay, i) == "X") continue;
                if (cAA_ABNUMB00.CGet_Hour(piDay, i).StrAENUMB.Length > 0) continue;
                if (!BDH_Xs_None(piDay, piHr, piDay, i)) continue;
                if (!BConditions_Pass(piDay, piHr, piDay, i)) continue;

                piH_S = i;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tells whether a cell may be moved at all. It must not be blocked or locked, and neither
        /// neighbour may be blocked or hold the same content. Example: if hours 2 and 3 both hold
        /// "A", both cells are unmovable, so a double period stays together. Hours 0 and 6 have
        /// only one neighbour checked, and an empty cell next to another empty cell returns false
        /// because the two empty strings match.
        /// </summary>
        private bool BMove_H(
            int piDay, 
            int piHr)
        {
            if (cAA_ABNUMB00.Get_sXs(piDay, piHr) == "X") return false;
            if (cAA_ABNUMB00.CGet_Hour(piDay, piHr).BoLocked)return false;

            if (piHr > 0)
            {
                if (cAA_ABNUMB00.Get_sXs(piDay, piHr - 1) == "X") return false;
                if (cAA_ABNUMB00.CGet_Hour(piDay, piHr).StrAENUMB == cAA_ABNUMB00.CGet_Hour(piDay, piHr - 1).StrAENUMB) return false;
            }
            if (piHr < 6)
            {
                if (cAA_ABNUMB00.Get_sXs(piDay, piHr + 1) == "X") return false;
                if (cAA_ABNUMB00.CGet_Hour(piDay, piHr).StrAENUMB == cAA_ABNUMB00.CGet_Hour(piDay, piHr + 1).StrAENUMB) return false;
            }
            return true;
        }

        /// <summary>
        /// Tells whether the content of (piDay_F, piHr_F) may go to day piDay_T. Both that cell and
        /// the same hour on piDay_T must be unblocked, and the content must not already appear on
        /// piDay_T within the configured iMaxHour hours.
        /// </summary>
        private bool BMove_H(int piDay_F, int piHr_F, int piDay_T)
        {
            if (cAA_ABNUMB00.Get_sXs(piDay_T, piHr_F) == "X") return false;
            if (cAA_ABNUMB00.Get_sXs(piDay_F, piHr_F) == "X") return false;

            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString)); //بالصفر

            if (piDay_F == piDay_T)
            {
                for (int i = 0; i < iMaxHour; i++)
                {
                    if (piHr_F == i) continue;
                    if (cAA_ABNUMB00.Get_sXs(piDay_F, i) == "X") continue;
                    // On the same day, (piDay_T, piHr_F) is the source cell itself, which the loop
                    // skips, so only a second copy of its content elsewhere on the day rejects the
                    // move.
                    if (cAA_ABNUMB00.CGet_Hour(piDay_F, i).StrAENUMB == cAA_ABNUMB00.CGet_Hour(piDay_T, piHr_F).StrAENUMB) return false;
                }
            }
            else
            {
                for (int i = 0; i < iMaxHour; i++)
                {
                    // On another day, blocked slots are ignored and any matching content rejects
                    // the move. Example: moving "C" to day 3 when day 3 holds "C" at hour 1
                    // returns false.
                    if (cAA_ABNUMB00.Get_sXs(piDay_T, i) == "X") continue;
                    if (cAA_ABNUMB00.CGet_Hour(piDay_F, piHr_F).StrAENUMB == cAA_ABNUMB00.CGet_Hour(piDay_T, i).StrAENUMB) return false;
                }
            }
            return true;
        }

        #endregion
    }
}
