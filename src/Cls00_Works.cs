/*
 * Keeps the working state for one scheduling unit: a list of Cls00_TeacherCG entries, two 5-day by
 * 8-hour grids of Cls00_Hour (a main grid and an _OL grid with mirrored methods), a string grid of
 * Xs, and lists of Cls00_Done snapshots. Grid slots count as empty when StrADNUMB or StrAENUMB is
 * an empty string. Callers edit the grids through CGet_Hour or Set_cHour. They can wipe them with
 * Clear_acHours or restore them in place from a snapshot with Fill_acHours. BDoneExist compares
 * the current grid with every stored snapshot. BAcceptible, Get_iToHr and BCan_Fit apply placement
 * rules to each day's later hours, mostly hour indexes 6 and 7.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;
using System.Linq;
using System.Data.SqlClient;

namespace VelleRix
{
    /// <summary>
    /// Every method that loops over a grid uses fixed bounds of 5 days (0–4) and 8 hours (0–7).
    /// Indexes outside those ranges throw IndexOutOfRangeException.
    /// </summary>
    public class Cls00_AA_ABNUMB
    {
        //===AA+AB Header===
        //Access Teachers CG
        private readonly ArrayList maTeacherCG;
        //acHours 00-08 'Timetable Hours
        private readonly Cls00_Hour[,] acHours;
        //acHours_OL 00-08 'Timetable Hours One Lesson
        private readonly Cls00_Hour[,] acHours_OL;
        // Lesson/Hour Xs use for BF
        private readonly string[,] asXs;
        //Done 
        //acDone  Store under AFNUMB/ABNUMB
        private readonly ArrayList acDones;
        /// <summary>
        /// This is the snapshot list for the _OL grid; Fill_acHours_OL and BDoneExist_OL read it,
        /// while Add_cDone, CGet_Done and IGet_cDonesCount work only on acDones.
        /// </summary>
        private readonly ArrayList acDones_OL;

        public Cls00_AA_ABNUMB()
        {
            // Identifiers start as empty strings, not null, so string comparisons and Length
            // checks on them are always valid.
            StrAANUMB = StrABNUMB = StrAANAME = StrABNAME = StrACCNAM = "";

            IHrs_Count = 8; //Total Hours (for Business minus Thursday Hours 7&8)
            // Get_iToHr weighs this against the number of empty late slots it counts across the
            // week.
            IHrsFree = 0; //Free per day

            //Teachers CG
            maTeacherCG = new ArrayList();

            //Timetable Hour
            acHours = new Cls00_Hour[5, 8];
            acHours_OL = new Cls00_Hour[5, 8];
            // Every slot of both grids gets its own Cls00_Hour, so grid methods can read StrADNUMB
            // or StrAENUMB directly; Clear_acHours and Fill_acHours later overwrite these same
            // instances rather than replacing them.
            int i;
            for (i = 0; i < 5; i++)
            {
                for (var j = 0; j < 8; j++)
                {
                    acHours[i, j] = new Cls00_Hour();
                    acHours_OL[i, j] = new Cls00_Hour();
                }
            }
            //Hour Xs
            asXs = new string[5, 8];
            for (i = 0; i < 5; i++)
            {
                // Xs cells start empty; Clear and Clear_acHours leave them untouched, so they keep
                // their values until Set_sXs changes them.
                for (var j = 0; j < 8; j++) asXs[i, j] = "";
            }
            //Teacher Index for backtracking
            INextTeacher_Indx = 0;
            //Undo
            acDones = new ArrayList();
            acDones_OL = new ArrayList();
        }

        ~Cls00_AA_ABNUMB()
        {
            maTeacherCG.Clear();
        }

        /// <summary>
        /// Resets only the teacher list and the backtracking index; both grids, the Xs and the
        /// snapshot lists keep their contents.
        /// </summary>
        public void Clear()
        {
            //Teachers CG
            maTeacherCG.Clear();
            INextTeacher_Indx = 0;
        }

        //Properties
        public string StrAANUMB { get; set; }

        public string StrABNUMB { get; set; }

        public string StrAANAME { get; set; }

        public string StrABNAME { get; set; }

        public string StrACCNAM { get; set; }

        public int IHrs_Count { get; set; } //#Hour (Default = 8)

        public int IHrsFree { get; set; } //#Hour Free per day, default = 0

        public int INextTeacher_Indx { get; set; }

        public void Add_clsTeacherCG(Cls00_TeacherCG pcTeacherCG)
        {
            maTeacherCG.Add(pcTeacherCG);
        }

        public Cls00_TeacherCG CGet_TeacherCG(int piIndx)
        {
            // Add_clsTeacherCG is the only way to fill the list, so the cast always succeeds; an
            // index outside 0..Count-1 throws ArgumentOutOfRangeException.
            return (Cls00_TeacherCG) maTeacherCG[piIndx];
        }

        /// <summary>
        /// Linear search on both keys; when the same pair was added twice, the first index wins,
        /// and -1 means no entry matches.
        /// </summary>
        public int IGet_TeacherCGIndx(string psADNUMB, string psAENUMB)
        {
            for (var i = 0; i < maTeacherCG.Count; i++)
            {
                var tcTeacherCG = (Cls00_TeacherCG) maTeacherCG[i];
                if (tcTeacherCG.StrADNUMB == psADNUMB && tcTeacherCG.StrAENUMB == psAENUMB) return i;
            }
            return -1;
        }

        public int IGet_TeacherCGCount()
        {
            return maTeacherCG.Count;
        }

        /// <summary>
        /// Counts entries whose AENUMB matches, ignoring ADNUMB; it gives the same result as
        /// IGet_TeacherCrs.
        /// </summary>
        public int IGet_CrsTeachCount(string psAENUMB)
        {
            //Get how many teachers teach this course
            int iCrsTeachers = 0;
            for (var i = 0; i < maTeacherCG.Count; i++)
            {
                var tcTeacherCG = (Cls00_TeacherCG) maTeacherCG[i];
                if (tcTeacherCG.StrAENUMB == psAENUMB) iCrsTeachers++;
            }
            return iCrsTeachers;
        }


        //Access to timetable
        public Cls00_Hour CGet_Hour(int piD, int piH)
        {
            return acHours[piD, piH];
        }

        //Access to timetable OL
        public Cls00_Hour CGet_Hour_OL(int piD, int piH)
        {
            return acHours_OL[piD, piH];
        }

        /// <summary>
        /// Replaces the slot's instance. A null stored here is skipped by BDoneExist, BAcceptible
        /// and BExist_D, but IGet_HrsAlloced, Clear_acHours, Get_iToHr, BExist_DH and BCan_Fit
        /// dereference the slot without a check and would throw.
        /// </summary>
        public void Set_cHour(Cls00_Hour pcGet_Hour, int piD, int piH)
        {
            acHours[piD, piH] = pcGet_Hour;
        }

        public void Set_cHour_OL(Cls00_Hour pcGet_Hour, int piD, int piH)
        {
            acHours_OL[piD, piH] = pcGet_Hour;
        }

        /// <summary>
        /// Counts every one of the 40 slots whose teacher and course both match; for example, pair
        /// T1/C1 placed on day 0 hour 0 and day 1 hour 3 gives 2.
        /// </summary>
        public int IGet_HrsAlloced(string psADNUMB, string psAENUMB)
        {
            //Get already allocated hours for this teacher ADNUMN + AENUMB from timetable
            var cHour = new Cls00_Hour();
            var iHrs = 0;
            for (var i = 0; i < 5; i++)
            {
                for (var j = 0; j < 8; j++)
                {
                    cHour = acHours[i, j];
                    if (cHour.StrADNUMB == psADNUMB && cHour.StrAENUMB == psAENUMB) iHrs++;
                }
            }
            return iHrs;
        }

        //OL
        public int IGet_HrsAlloced_OL(string psADNUMB, string psAENUMB)
        {
            //Get already allocated hours for this teacher ADNUMN + AENUMB from timetable
            var cHour = new Cls00_Hour();
            var iHrs = 0;
            for (var i = 0; i < 5; i++)
            {
                for (var j = 0; j < 8; j++)
                {
                    cHour = acHours_OL[i, j];
                    if (cHour.StrADNUMB == psADNUMB && cHour.StrAENUMB == psAENUMB) iHrs++;
                }
            }
            return iHrs;
        }

        /// <summary>
        /// Blanks the four identity strings of each occupied slot in both grids. ITTL_Xs, IIndx_Xs
        /// and the Bo flags are left as they are. A slot whose StrADNUMB is already empty is
        /// skipped even if StrAENUMB is set.
        /// </summary>
        public void Clear_acHours()
        {
            var cHour = new Cls00_Hour();
            //===Clear timetable (One Lesson)===
            for (var i = 0; i < 5; i++)
            {
                for (var j = 0; j < 8; j++)
                {
                    cHour = acHours[i, j];
                    if (cHour.StrADNUMB.Length > 0)
                    {
                        cHour.StrADNUMB = "";
                        cHour.StrADNAME = "";
                        cHour.StrAENUMB = "";
                        cHour.StrAENAME = "";
                    }
                    //OL
                    cHour = acHours_OL[i, j];
                    if (cHour.StrADNUMB.Length == 0) continue;
                    cHour.StrADNUMB = "";
                    cHour.StrADNAME = "";
                    cHour.StrAENUMB = "";
                    cHour.StrAENAME = "";
                }
            }
        }

        /// <summary>
        /// Copies the four strings from the chosen snapshot into the existing grid objects.
        /// Snapshot slots that are null leave the current slot unchanged, so the result equals the
        /// snapshot only if the grid was cleared beforehand.
        /// </summary>
        public void Fill_acHours(int piDoneIndx)
        {
            //'Restore Timetable from DONEs
            var cDone = (Cls00_Done) acDones[piDoneIndx];
            for (var i = 0; i < 5; i++)
            {
                for (var j = 0; j < 8; j++)
                {
                    var cHr = cDone.CGet_Hour(i, j);
                    if (cHr == null) continue;
                    acHours[i, j].StrADNUMB = cHr.StrADNUMB;
                    acHours[i, j].StrADNAME = cHr.StrADNAME;
                    acHours[i, j].StrAENUMB = cHr.StrAENUMB;
                    acHours[i, j].StrAENAME = cHr.StrAENAME;
                }
            }
        }

        /// <summary>
        /// Same restore as Fill_acHours, applied to the _OL grid from acDones_OL.
        /// </summary>
        public void Fill_acHours_OL(int piDoneIndx)
        {
            //'Restore Timetable from DONEs
            var cDone = (Cls00_Done) acDones_OL[piDoneIndx];
            for (var i = 0; i < 5; i++)
            {
                for (var j = 0; j < 8; j++)
                {
                    var cHr = cDone.CGet_Hour(i, j);
                    if (cHr == null) continue;
                    acHours_OL[i, j].StrADNUMB = cHr.StrADNUMB;
                    acHours_OL[i, j].StrADNAME = cHr.StrADNAME;
                    acHours_OL[i, j].StrAENUMB = cHr.StrAENUMB;
                    acHours_OL[i, j].StrAENAME = cHr.StrAENAME;
                }
            }
        }

        //TeacherCG
        public int IGet_TeacherCrs(string psAENUMB)
        {
            //Get how many teachers teach this course
            int iReturn = 0;
            for (var i = 0; i < maTeacherCG.Count; i++)
            {
                var tcTeacherCG = (Cls00_TeacherCG) maTeacherCG[i];
                if (tcTeacherCG.StrAENUMB == psAENUMB) iReturn++;
            }
            return iReturn;
        }

        /// <summary>
        /// Sums DecAHHRSB over entries for one course; two entries for C1 holding 3 and 2 give 5.
        /// </summary>
        public decimal DGet_CrsTHrs(string psAENUMB)
        {
            //Get total course teaching hours for this course
            decimal dReturn = 0;
            for (var i = 0; i < maTeacherCG.Count; i++)
            {
                var tcTeacherCG = (Cls00_TeacherCG) maTeacherCG[i];
                if (tcTeacherCG.StrAENUMB == psAENUMB) dReturn += tcTeacherCG.DecAHHRSB;
            }
            return dReturn;
        }

        /// <summary>
        /// Sums DecAHHRSB over every entry regardless of course; an empty list gives 0.
        /// </summary>
        public decimal DGet_AHHRSB_TTL()
        {
            //Get total course teaching hours for timetable
            decimal dReturn = 0;
            for (var i = 0; i < maTeacherCG.Count; i++)
            {
                var oTeacherCG = (Cls00_TeacherCG) maTeacherCG[i];
                dReturn += oTeacherCG.DecAHHRSB;
            }
            return dReturn;
        }

        /// <summary>
        /// Adds up the DecHrsAllocated values callers stored on each entry; it does not recount the
        /// grid the way IGet_HrsAlloced does.
        /// </summary>
        public decimal DGet_HrsAllocated_TTL()
        {
            //Get total course teaching hours allocated for timetable
            decimal dReturn = 0;
            for (var i = 0; i < maTeacherCG.Count; i++)
            {
                var tcTeacherCG = (Cls00_TeacherCG) maTeacherCG[i];
                dReturn += tcTeacherCG.DecHrsAllocated;
            }
            return dReturn;
        }

        //Done functions
        public void Add_cDone(Cls00_Done pcDone)
        {
            acDones.Add(pcDone);
        }

        public Cls00_Done CGet_Done(int piIndx)
        {
            return (Cls00_Done) acDones[piIndx];
        }

        public int IGet_cDonesCount()
        {
            return acDones.Count;
        }

        /// <summary>
        /// True when any stored snapshot matches the current grid slot for slot on ADNUMB and
        /// AENUMB; names are not compared. A null slot matches an empty one, while null against an
        /// occupied slot is a mismatch. An empty list gives false.
        /// </summary>
        public bool BDoneExist()
        {
            for (var k = 0; k < acDones.Count; k++)
            {
                var tcDone = (Cls00_Done) acDones[k];
                // The flag is reset for each snapshot. The first differing slot breaks out of both
                // loops, and the search moves on to the next snapshot.
                var bNoMatch = false;
                for (var i = 0; i < 5; i++)
                {
                    for (var j = 0; j < 8; j++)
                    {
                        var cHr1 = acHours[i, j];
                        var cHr2 = tcDone.CGet_Hour(i, j);
                        if (cHr1 == null && cHr2 == null) continue;
                        if (cHr1 == null && cHr2.StrADNUMB.Length == 0) continue;
                        if (cHr2 == null && cHr1.StrADNUMB.Length == 0) continue;
                        if (cHr1 != null && cHr2 != null)
                        {
                            if (cHr1.StrADNUMB != cHr2.StrADNUMB) bNoMatch = true;
                            if (cHr1.StrAENUMB != cHr2.StrAENUMB) bNoMatch = true;
                        }
                        else
                        {
                            bNoMatch = true;
                        }
                        if (bNoMatch) break;
                    }
                    if (bNoMatch) break;
                }
                if (!bNoMatch) return true;
            }
            return false;
        }


        /// <summary>
        /// Same comparison as BDoneExist, made between acHours_OL and the acDones_OL list.
        /// </summary>
        public bool BDoneExist_OL()
        {
            for (var k = 0; k < acDones_OL.Count; k++)
            {
                var bNoMatch = false;
                var tcDone = (Cls00_Done) acDones_OL[k];
                for (var i = 0; i < 5; i++)
                {
                    for (var j = 0; j < 8; j++)
                    {
                        var cHr1 = acHours_OL[i, j];
                        var cHr2 = tcDone.CGet_Hour(i, j);
                        if (cHr1 == null && cHr2 == null) continue;
                        if (cHr1 == null && cHr2.StrADNUMB.Length == 0) continue;
                        if (cHr2 == null && cHr1.StrADNUMB.Length == 0) continue;
                        if (cHr1 != null && cHr2 != null)
                        {
                            if (cHr1.StrADNUMB != cHr2.StrADNUMB) bNoMatch = true;
                            if (cHr1.StrAENUMB != cHr2.StrAENUMB) bNoMatch = true;
                        }
                        else
                        {
                            bNoMatch = true;
                        }
                        if (bNoMatch) break;
                    }
                    if (bNoMatch) break;
                }
                if (!bNoMatch) return true;
            }
            return false;
        }

        /// <summary>
        /// For each day, walks from the configured top hour down to 0. Once an occupied slot has
        /// been seen, any lower slot that is null or empty returns false, so each day's lessons
        /// must form an unbroken run from hour 0. Example: hours 0–4 and 6 filled with 5 empty
        /// fails at 5; a day with nothing placed passes.
        /// </summary>
        public bool BAcceptible()
        {
            // Reads the iMaxHour connection-string entry, passes it through cls_Static.StrDecrypt
            // and converts the result to int on every call. A missing entry or non-numeric text
            // throws, and the value must lie in 0–7 because it indexes the grid.
            var iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt((ConfigurationManager.ConnectionStrings["iMaxHour"])
                .ConnectionString));
            for (var i = 0; i < 5; i++)
            {
                //Check Hour 6 (0-7) if 8 is full
                var bEightFull = false;
                for (var j = iMaxHour; j >= 0; j--)
                {
                    var oHour = CGet_Hour(i, j);
                    if (oHour == null && bEightFull) return false;
                    if (oHour == null) continue;
                    if (oHour.StrADNUMB.Length == 0 && bEightFull) return false;
                    if (oHour.StrADNUMB.Length > 0) bEightFull = true;
                }
                // If 8 not full continue
            }
            return true;
        }

        /// <summary>
        /// Same gap check as BAcceptible, run on the _OL grid.
        /// </summary>
        public bool BAcceptible_OL()
        {
            var iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt((ConfigurationManager.ConnectionStrings["iMaxHour"])
                .ConnectionString));
            for (var i = 0; i < 5; i++)
            {
                //Check Hour 6 (0-7) if 8 is full
                var bEightFull = false;
                for (var j = iMaxHour; j >= 0; j--)
                {
                    var oHour = CGet_Hour_OL(i, j);
                    if (oHour == null && bEightFull) return false;
                    if (oHour == null) continue;
                    if (oHour.StrADNUMB.Length == 0 && bEightFull) return false;
                    if (oHour.StrADNUMB.Length > 0) bEightFull = true;
                }
                // If 8 not full continue
            }
            return true;
        }

        /// <summary>
        /// Returns the last hour index to fill for day piDay, given a lesson that sits at (piDay_E,
        /// piH_E). When pbHr7Free is set, the answer is always 6. Otherwise the answer depends on
        /// how many late slots stay empty across the week compared with IHrsFree.
        /// </summary>
        public int Get_iToHr(bool pbHr7Free, int piDay, int piDay_E, int piH_E)
        {
            //Set till which hour for this day
            //If HR free then set cpmpletely full till hour6
            if (pbHr7Free) return 6;
            //HouseRules check
            //If hr 6 only then set Hr6
            //If hr 7 only then set Hr7
            //If hr 7+8 then set Hr6+7
            //Count empty hr 6 or 7 or 8
            var iEmpty = 0;
            // Counts empty slots by AENUMB across all five days. A day with both 6 and 7 empty
            // adds 2, a day with only 7 empty adds 1, and a filled 7 adds nothing even if 6 is
            // empty. The lesson's own position then lowers the count: by 1 at hour 6 when 7 is
            // empty, by 2 at hour 7 when 6 is empty, and by 1 at hour 7 otherwise.
            for (var i = 0; i < 5; i++)
            {
                if (acHours[i, 6].StrAENUMB.Length == 0 && acHours[i, 7].StrAENUMB.Length == 0)
                    iEmpty += 2; //Both 6 & 7 are empty
                else if (acHours[i, 7].StrAENUMB.Length == 0) iEmpty++; //Only hr 7 doesnt have sub
                //Else hr 6 doesnt have any sub
            }
            //At this day if this lesson hr 7 is empty then dec 1
            if (piH_E == 6 && acHours[piDay_E, 7].StrAENUMB.Length == 0) iEmpty--;
            else if (piH_E == 7 && acHours[piDay_E, 6].StrAENUMB.Length == 0) iEmpty -= 2;
            else if (piH_E == 7) iEmpty--;
            //If empty -iHrsFree = 1 then set hr6
            //If empty -iHrsFree > 1 or Hr7 & Hr8 doesnt have any lesson then set hr7
            if (iEmpty - IHrsFree == 1 && acHours[piDay, 6].StrAENUMB.Length == 0 &&
                acHours[piDay, 7].StrAENUMB.Length == 0) return 6;
            // Example: IHrsFree 2, only day 0 has both 6 and 7 empty, and the lesson sits at hour
            // 3, so the count is 2. For piDay 0 the count equals IHrsFree, which gives 5. With
            // IHrsFree 1 the difference would be 1, which gives 6.
            if (iEmpty == IHrsFree && acHours[piDay, 6].StrAENUMB.Length == 0 && acHours[piDay, 7].StrAENUMB.Length == 0)
                return 5;
            // More empty late slots than IHrsFree allows going up to 7. For example, IHrsFree 0
            // with four days having both 6 and 7 empty gives a count of 8, which returns 7 unless
            // one of the checks above returned first.
            if (IHrsFree < iEmpty) return 7;
            return 6;
        }

        /// <summary>
        /// Same rule as Get_iToHr, counted and checked on the _OL grid.
        /// </summary>
        public int Get_iToHr_OL(bool pbHr7Free, int piDay, int piDay_E, int piH_E)
        {
            //Set till which hour for this day
            //If HR free then set cpmpletely full till hour6
            if (pbHr7Free) return 6;
            //HouseRules check
            //If hr 6 only then set Hr6
            //If hr 7 only then set Hr7
            //If hr 7+8 then set Hr6+7
            //Count empty hr 6 or 7 or 8
            var iEmpty = 0;
            for (var i = 0; i < 5; i++)
            {
                if (acHours_OL[i, 6].StrAENUMB.Length == 0 && acHours_OL[i, 7].StrAENUMB.Length == 0)
                    iEmpty += 2; //Both 6 & 7 are empty
                else if (acHours_OL[i, 7].StrAENUMB.Length == 0) iEmpty++; //Only hr 7 doesnt have sub
                //Else hr 6 doesnt have any sub
            }
            //At this day if this lesson hr 7 is empty then dec 1
            if (piH_E == 6 && acHours_OL[piDay_E, 7].StrAENUMB.Length == 0) iEmpty--;
            else if (piH_E == 7 && acHours_OL[piDay_E, 6].StrAENUMB.Length == 0) iEmpty -= 2;
            else if (piH_E == 7) iEmpty--;
            //If empty -iHrsFree = 1 then set hr6
            //If empty -iHrsFree > 1 or Hr7 & Hr8 doesnt have any lesson then set hr7
            if (iEmpty - IHrsFree == 1 && acHours_OL[piDay, 6].StrAENUMB.Length == 0 &&
                acHours_OL[piDay, 7].StrAENUMB.Length == 0) return 6;
            if (iEmpty == IHrsFree && acHours_OL[piDay, 6].StrAENUMB.Length == 0 &&
                acHours_OL[piDay, 7].StrAENUMB.Length == 0) return 5;
            if (IHrsFree < iEmpty) return 7;
            return 6;
        }

        // Xs
        public string Get_sXs(int piD, int piH)
        {
            return asXs[piD, piH];
        }

        public void Set_sXs(int piD, int piH, string psXs)
        {
            asXs[piD, piH] = psXs;
        }

        //Exist
        public bool BExist_DH(string psADNUMB, int piD, int piH)
        {
            if (acHours[piD, piH].StrADNUMB == psADNUMB) return true;
            return false;
        }

        public bool BExist_DH_OL(string psADNUMB, int piD, int piH)
        {
            if (acHours_OL[piD, piH].StrADNUMB == psADNUMB) return true;
            return false;
        }

        /// <summary>
        /// True if the teacher and course pair sits in any hour of day piD; null slots are skipped.
        /// </summary>
        public bool BExist_D(string psADNUMB, string psAENUMB, int piD)
        {
            for (var i = 0; i < 8; i++)
            {
                var cHour = acHours[piD, i];
                if (cHour == null) continue;
                if (cHour.StrADNUMB == psADNUMB && cHour.StrAENUMB == psAENUMB) return true;
            }
            return false;
        }

        public bool BExist_D_OL(string psADNUMB, string psAENUMB, int piD)
        {
            for (var i = 0; i < 8; i++)
            {
                var cHour = acHours_OL[piD, i];
                if (cHour == null) continue;
                if (cHour.StrADNUMB == psADNUMB && cHour.StrAENUMB == psAENUMB) return true;
            }
            return false;
        }

        //The Last HouseRule
        public bool BCan_Fit(int piD, int piH, bool pbH7Free)
        {
            if (pbH7Free) return true;
            if (piH < 7) return true;
            if (piH == 7 && acHours[piD, 6].StrAENUMB.Length == 0) return false;
            return true;
        }

        public bool BCan_Fit_OL(int piD, int piH, bool pbH7Free)
        {
            if (pbH7Free) return true;
            if (piH < 7) return true;
            if (piH == 7 && acHours_OL[piD, 6].StrAENUMB.Length == 0) return false;
            return true;
        }
    }

    // Count of Teachers for this one AENUMB of several or single course
    public class Cls00_TeacherCG
    {
        public Cls00_TeacherCG()
        {
            // Strings start empty and hours start at zero, so the totals in Cls00_AA_ABNUMB add
            // from a known base.
            StrADNUMB = StrADNAME = StrAENUMB = StrAENAME = "";
            DecAHHRSB = DecHrsAllocated = 0;
        }

        public string StrADNUMB { get; set; }

        public string StrADNAME { get; set; }

        public string StrAENUMB { get; set; }

        public string StrAENAME { get; set; }

        public decimal DecAHHRSB { get; set; } //Total Teaching Hours for this course

        public decimal DecHrsAllocated { get; set; } //Already allocated Hours
    }

    // Timetable Hour
    public class Cls00_Hour
    {
        public Cls00_Hour()
        {
            StrADNUMB = StrADNAME = StrAENUMB = StrAENAME = "";
            ITTL_Xs = 0;
            // ITTL_Xs, IIndx_Xs and the Bo flags are never copied or cleared by Fill_acHours or
            // Clear_acHours, which move only the four identity strings.
            IIndx_Xs = -1;
            BoChanged = BoExist = BoLocked = false;
        }

        public string StrADNUMB { get; set; }

        public string StrADNAME { get; set; }

        public string StrAENUMB { get; set; }

        public string StrAENAME { get; set; }

        public int ITTL_Xs { get; set; }

        public int IIndx_Xs { get; set; }

        public bool BoChanged { get; set; }

        public bool BoExist { get; set; }

        public bool BoLocked { get; set; }
    }

    // AFNUMB's or ABNUMB's or else DONEs
    public class Cls00_Done
    {
        /// <summary>
        /// Holds five rows, one per day, each sized to the configured iMaxHour rather than to 8.
        /// </summary>
        private readonly Cls00_Hour[][] acDones;

        public Cls00_Done()
        {
            // The snapshot size comes from the same iMaxHour configuration read as BAcceptible, so
            // changing that setting changes how many hours each snapshot row holds.
            var iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt((ConfigurationManager.ConnectionStrings["iMaxHour"])
                .ConnectionString));
            acDones = new Cls00_Hour[5][];
            for (var i = 0; i < 5; i++) acDones[i] = new Cls00_Hour[iMaxHour];
            for (var i = 0; i < 5; i++)
            {
                // Every slot starts null, which BDoneExist treats as empty and Fill_acHours skips.
                for (var j = 0; j < iMaxHour; j++) acDones[i][j] = null;
            }
        }

        /// <summary>
        /// Holds the given object, not a copy. If a caller stores grid instances from CGet_Hour
        /// here, later Clear_acHours or Fill_acHours calls edit those same objects. A snapshot
        /// meant to stay fixed must hold separate Cls00_Hour objects.
        /// </summary>
        public void Set_cHour(int piD, int piH, Cls00_Hour pcHour)
        {
            acDones[piD][piH] = pcHour;
        }

        public Cls00_Hour CGet_Hour(int piD, int piH)
        {
            return acDones[piD][piH];
        }

        public int IGet_HrsAlloced(string psABNUMB, string psAFNUMB)
        {
            return 0; //Dummy
        }
    }

    //For SetWH
    public class Cls00_HourXs
    {
        public Cls00_HourXs()
        {
            IXs = 0;
            // IHrIndx starts at -1, outside the 0–7 hour range.
            IHrIndx = -1;
        }

        public int IXs { get; set; }

        public int IHrIndx { get; set; }
    }

    /// <summary>
    /// Adds no members of its own; it is a list of Cls00_WSH_H rows.
    /// </summary>
    public class Cls00_WSH : List<Cls00_WSH_H>
    {
    }

    public class Cls00_WSH_H
    {
        /// <summary>
        /// Holds one row per teacher, with 40 string cells named D{day}H{hour} for days 0–4 and
        /// hours 0–7, matching the grid layout. All cells start empty.
        /// </summary>
        public Cls00_WSH_H()
        {
            StrADNUMB = StrADNAME = StrD0H0 = StrD0H1 = StrD0H2 = StrD0H3 = StrD0H4 = StrD0H5 = StrD0H6 = StrD0H7 = "";
            StrD1H0 = StrD1H1 = StrD1H2 = StrD1H3 = StrD1H4 = StrD1H5 = StrD1H6 = StrD1H7 = "";
            StrD2H0 = StrD2H1 = StrD2H2 = StrD2H3 = StrD2H4 = StrD2H5 = StrD2H6 = StrD2H7 = "";
            StrD3H0 = StrD3H1 = StrD3H2 = StrD3H3 = StrD3H4 = StrD3H5 = StrD3H6 = StrD3H7 = "";
            StrD4H0 = StrD4H1 = StrD4H2 = StrD4H3 = StrD4H4 = StrD4H5 = StrD4H6 = StrD4H7 = "";
        }

        public string StrADNUMB { get; set; }

        public string StrADNAME { get; set; }

        public string StrD0H0 { get; set; }

        public string StrD0H1 { get; set; }

        public string StrD0H2 { get; set; }

        public string StrD0H3 { get; set; }

        public string StrD0H4 { get; set; }

        public string StrD0H5 { get; set; }

        public string StrD0H6 { get; set; }

        public string StrD0H7 { get; set; }

        public string StrD1H0 { get; set; }

        public string StrD1H1 { get; set; }

        public string StrD1H2 { get; set; }

        public string StrD1H3 { get; set; }

        public string StrD1H4 { get; set; }

        public string StrD1H5 { get; set; }

        public string StrD1H6 { get; set; }

        public string StrD1H7 { get; set; }

        public string StrD2H0 { get; set; }

        public string StrD2H1 { get; set; }

        public string StrD2H2 { get; set; }

        public string StrD2H3 { get; set; }

        public string StrD2H4 { get; set; }

        public string StrD2H5 { get; set; }

        public string StrD2H6 { get; set; }

        public string StrD2H7 { get; set; }

        public string StrD3H0 { get; set; }

        public string StrD3H1 { get; set; }

        public string StrD3H2 { get; set; }

        public string StrD3H3 { get; set; }

        public string StrD3H4 { get; set; }

        public string StrD3H5 { get; set; }

        public string StrD3H6 { get; set; }

        public string StrD3H7 { get; set; }

        public string StrD4H0 { get; set; }

        public string StrD4H1 { get; set; }

        public string StrD4H2 { get; set; }

        public string StrD4H3 { get; set; }

        public string StrD4H4 { get; set; }

        public string StrD4H5 { get; set; }

        public string StrD4H6 { get; set; }

        public string StrD4H7 { get; set; }
    }

    public class Cls00_WSWH : List<Cls00_WSWH_H>
    {
    }
}
