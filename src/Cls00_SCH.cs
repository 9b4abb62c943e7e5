/*
 * Keeps the schedule in memory as two separate lists of Cls00_AANUMB groups, one for track F and
 * one for track E. It also holds a flat list of Cls00_Teacher records and several image properties
 * that start null. Lookups walk group, then entry, then one day/hour slot of that entry, comparing
 * the slot's StrADNUMB with a teacher key. The conflict checks test the regular slot (CGet_Hour)
 * and the shared slot (CGet_Hour_OL), scanning the F list before the E list. StrELAN_Current lets
 * those checks leave out the entry the caller names on the current track. Cls00_Teacher stores
 * per-teacher 5x8 grids, and Cls00_TeacherAvailDH exposes five per-day numbers through an indexer.
 */
using System.Collections;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;

namespace VelleRix
{
    public class Cls00_SCH
    {
        /// <summary>
        /// Untyped lists: every read casts the elements, so the two group lists must hold only
        /// Cls00_AANUMB and maTeachers only Cls00_Teacher. The F and E lists are kept apart, and
        /// nothing stops the same AANUMB from appearing in both.
        /// </summary>
        private ArrayList maAANUMBs_F, maAANUMBs_E, maTeachers;

        public Cls00_SCH()
        {
            // The exclusion rule in the six-argument BoolExist and in BExist compares this value
            // with "F" and "E" exactly. Any other value turns the skip off in both lists.
            StrELAN_Current = "F";
            maAANUMBs_F = new ArrayList();
            maAANUMBs_E = new ArrayList();
            maTeachers = new ArrayList();

            // The images stay null until a caller assigns them.
            ImgX = null;
            Img_None = ImgLocked = ImgNOENTRY = ImgNOENTRY_Locked = null;
            ImgAvail_BG = null;
            ImgNo_entryBG = ImgX_BG = null;
        }

        /// <summary>
        /// The finalizer repeats Clear when the object is finalized. Teacher records are only
        /// removed from the list; Clear_Data is not called on them.
        /// </summary>
        ~Cls00_SCH()
        {
            Cls00_AANUMB lcAANUMB;
            for (int i = 0; i < maAANUMBs_F.Count; i++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_F[i];
                lcAANUMB.Clear();
            }
            for (int i = 0; i < maAANUMBs_E.Count; i++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_E[i];
                lcAANUMB.Clear();
            }
            maAANUMBs_F.Clear();
            maAANUMBs_E.Clear();
            maTeachers.Clear();
        }

        /// <summary>
        /// Empties every group's entries first, then the three lists. Teacher objects are only
        /// dropped from the list, so any other reference to them keeps its grids.
        /// </summary>
        public void Clear()
        {
            Cls00_AANUMB lcAANUMB;
            for (int i = 0; i < maAANUMBs_F.Count; i++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_F[i];
                lcAANUMB.Clear();
            }
            for (int i = 0; i < maAANUMBs_E.Count; i++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_E[i];
                lcAANUMB.Clear();
            }
            maAANUMBs_F.Clear();
            maAANUMBs_E.Clear();
            maTeachers.Clear();
        }

        #region ---------- Properties ----------

        public string StrELAN_Current { get; set; }
        public Image Img_None { get; set; }
        public Image ImgLocked { get; set; }
        public Image ImgNOENTRY { get; set; }
        public Image ImgNOENTRY_Locked { get; set; }
        public Image ImgX { get; set; }
        public Image ImgNo_entryBG { get; set; }
        public Image ImgX_BG { get; set; }
        public Image ImgAvail_BG { get; set; }

        #endregion

        /// <summary>
        /// Appends without a duplicate check. If the same StrAANUMB is added twice,
        /// IntGet_cAANUMB_F_Indx finds only the first copy.
        /// </summary>
        public void Add_cAANUMB_F(Cls00_AANUMB pcAANUMB)
        {
            maAANUMBs_F.Add(pcAANUMB);
        }

        public void Add_cAANUMB_E(Cls00_AANUMB pcAANUMB)
        {
            maAANUMBs_E.Add(pcAANUMB);
        }

        /// <summary>
        /// Direct index into the F list. A -1 from IntGet_cAANUMB_F_Indx throws
        /// ArgumentOutOfRangeException here.
        /// </summary>
        public Cls00_AANUMB ClsGet_cAANUMB_F(int piIndx)
        {
            return (Cls00_AANUMB)maAANUMBs_F[piIndx];
        }

        public Cls00_AANUMB ClsGet_cAANUMB_E(int piIndx)
        {
            return (Cls00_AANUMB)maAANUMBs_E[piIndx];
        }

        /// <summary>
        /// Linear, case-sensitive match on StrAANUMB within the F list only, returning -1 when
        /// nothing matches. Use the index only with the F getter, because the E list numbers its
        /// groups separately.
        /// </summary>
        public int IntGet_cAANUMB_F_Indx(string psAANUMB)
        {
            Cls00_AANUMB lcAANUMB;
            for (int i = 0; i < maAANUMBs_F.Count; i++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_F[i];
                if (lcAANUMB.StrAANUMB == psAANUMB)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// E-list counterpart of IntGet_cAANUMB_F_Indx; its index is valid only for
        /// ClsGet_cAANUMB_E.
        /// </summary>
        public int IntGet_cAANUMB_E_Indx(string psAANUMB)
        {
            Cls00_AANUMB lcAANUMB;
            for (int i = 0; i < maAANUMBs_E.Count; i++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_E[i];
                if (lcAANUMB.StrAANUMB == psAANUMB)
                    return i;
            }
            return -1;
        }

        public int IntGet_cAANUMB_F_Count()
        {
            return maAANUMBs_F.Count;
        }

        public int IntGet_cAANUMB_E_Count()
        {
            return maAANUMBs_E.Count;
        }

        public void Add_Teacher(Cls00_Teacher pcTeacher)
        {
            maTeachers.Add(pcTeacher);
        }

        public Cls00_Teacher ClsGet_Teacher(int piIndx)
        {
            return (Cls00_Teacher)maTeachers[piIndx];
        }

        /// <summary>
        /// Returns the first teacher whose StrADNUMB equals the key, or -1. A duplicate key hides
        /// any later teacher with the same value.
        /// </summary>
        public int IntGet_TeacherIndx(string psADNUMB)
        {
            Cls00_Teacher lcTeacher;
            for (int i = 0; i < maTeachers.Count; i++)
            {
                lcTeacher = (Cls00_Teacher)maTeachers[i];
                if (lcTeacher.StrADNUMB == psADNUMB)
                    return i;
            }
            return -1;
        }

        public int IntGet_TeachersCount()
        {
            return maTeachers.Count;
        }

        /// <summary>
        /// Scans every F group's entries and matches on each entry's own StrAANUMB and StrABNUMB,
        /// not on the group's key. It returns the first hit or null, so callers must check for
        /// null.
        /// </summary>
        public Cls00_AA_ABNUMB CGet_cAA_ABNUMB_F(string psAANUMB, string psABNUMB)
        {
            Cls00_AANUMB lcAANUMB;
            Cls00_AA_ABNUMB lcAA_ABNUMB;
            for (int k = 0; k < maAANUMBs_F.Count; k++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_F[k];
                for (int i = 0; i < lcAANUMB.IGet_AA_ABNUMBs_Count(); i++)
                {
                    lcAA_ABNUMB = lcAANUMB.CGet_AA_ABNUMB(i);
                    if (lcAA_ABNUMB.StrAANUMB == psAANUMB && lcAA_ABNUMB.StrABNUMB == psABNUMB)
                        return lcAA_ABNUMB;
                }
            }
            return null;
        }

        /// <summary>
        /// Same search as CGet_cAA_ABNUMB_F, over the E list.
        /// </summary>
        public Cls00_AA_ABNUMB ClsGet_cAA_ABNUMB_E(string psAANUMB, string psABNUMB)
        {
            Cls00_AANUMB lcAANUMB;
            Cls00_AA_ABNUMB lcAA_ABNUMB;
            for (int k = 0; k < maAANUMBs_E.Count; k++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_E[k];
                for (int i = 0; i < lcAANUMB.IGet_AA_ABNUMBs_Count(); i++)
                {
                    lcAA_ABNUMB = lcAANUMB.CGet_AA_ABNUMB(i);
                    if (lcAA_ABNUMB.StrAANUMB == psAANUMB && lcAA_ABNUMB.StrABNUMB == psABNUMB)
                        return lcAA_ABNUMB;
                }
            }
            return null;
        }

        /// <summary>
        /// Reports whether teacher psADNUMB is placed at slot (PiDay, piHour) in any entry of
        /// either list. On a hit it copies that slot's BoLocked into pbLocked; on a miss pbLocked
        /// keeps the value the caller passed in. The slot returned by CGet_Hour or CGet_Hour_OL is
        /// dereferenced directly, so a null slot throws NullReferenceException.
        /// </summary>
        public bool BoolExist(string psADNUMB, int PiDay, int piHour, ref bool pbLocked)
        {
            Cls00_AANUMB lcAANUMB;
            Cls00_AA_ABNUMB lcAA_ABNUMB;
            Cls00_Hour lcHour;

            for (int k = 0; k < maAANUMBs_F.Count; k++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_F[k];
                for (int i = 0; i < lcAANUMB.IGet_AA_ABNUMBs_Count(); i++)
                {
                    lcAA_ABNUMB = lcAANUMB.CGet_AA_ABNUMB(i);
                    // The regular slot is tested before the shared one, so when both hold the
                    // teacher, the regular slot's lock flag is the one reported.
                    lcHour = lcAA_ABNUMB.CGet_Hour(PiDay, piHour);
                    if (lcHour.StrADNUMB == psADNUMB)
                    {
                        pbLocked = lcHour.BoLocked;
                        return true;
                    }
                    //الحصة المشتركة
                    lcHour = lcAA_ABNUMB.CGet_Hour_OL(PiDay, piHour);
                    if (lcHour.StrADNUMB == psADNUMB)
                    {
                        pbLocked = lcHour.BoLocked;
                        return true;
                    }
                }
            }

            for (int k = 0; k < maAANUMBs_E.Count; k++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_E[k];
                for (int i = 0; i < lcAANUMB.IGet_AA_ABNUMBs_Count(); i++)
                {
                    lcAA_ABNUMB = lcAANUMB.CGet_AA_ABNUMB(i);

                    lcHour = lcAA_ABNUMB.CGet_Hour(PiDay, piHour);
                    if (lcHour.StrADNUMB == psADNUMB)
                    {
                        pbLocked = lcHour.BoLocked;
                        return true;
                    }

                    lcHour = lcAA_ABNUMB.CGet_Hour_OL(PiDay, piHour);
                    if (lcHour.StrADNUMB == psADNUMB)
                    {
                        pbLocked = lcHour.BoLocked;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same search as the three-key overload, but it leaves out entries whose AANUMB and ABNUMB
        /// equal the given pair on the list that matches StrELAN_Current. Example: with
        /// StrELAN_Current "F" and pair (A, B), the F entry A/B is skipped. An E entry A/B is still
        /// checked, so a teacher placed there at this slot still gives true.
        /// </summary>
        public bool BoolExist(string psADNUMB, string psAANUMB, string psABNUMB,
                                int piDay, int piHour, ref bool pbLocked)
        {
            Cls00_AANUMB lcAANUMB;
            Cls00_AA_ABNUMB lcAA_ABNUMB;
            Cls00_Hour lcHour;

            for (int k = 0; k < maAANUMBs_F.Count; k++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_F[k];
                for (int i = 0; i < lcAANUMB.IGet_AA_ABNUMBs_Count(); i++)
                {
                    lcAA_ABNUMB = lcAANUMB.CGet_AA_ABNUMB(i);

                    // The skip compares each entry's own keys, so every F entry with this pair is
                    // left out, not only the first.
                    if(lcAA_ABNUMB.StrAANUMB == psAANUMB && lcAA_ABNUMB.StrABNUMB ==psABNUMB &&
                                StrELAN_Current == "F")
                        continue;

                    lcHour = lcAA_ABNUMB.CGet_Hour(piDay, piHour);
                    if (lcHour.StrADNUMB == psADNUMB)
                    {
                        pbLocked = lcHour.BoLocked;
                        return true;
                    }
                    lcHour = lcAA_ABNUMB.CGet_Hour_OL(piDay, piHour);
                    if (lcHour.StrADNUMB == psADNUMB)
                    {
                        pbLocked = lcHour.BoLocked;
                        return true;
                    }
                }
            }

            for (int k = 0; k < maAANUMBs_E.Count; k++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_E[k];
                for (int i = 0; i < lcAANUMB.IGet_AA_ABNUMBs_Count(); i++)
                {
                    lcAA_ABNUMB = lcAANUMB.CGet_AA_ABNUMB(i);

                    // Mirror of the F-side skip; it applies only while the current track is "E".
                    if(lcAA_ABNUMB.StrAANUMB == psAANUMB && lcAA_ABNUMB.StrABNUMB ==psABNUMB &&
                                StrELAN_Current == "E")
                        continue;

                    lcHour = lcAA_ABNUMB.CGet_Hour(piDay, piHour);
                    if (lcHour.StrADNUMB == psADNUMB)
                    {
                        pbLocked = lcHour.BoLocked;
                        return true;
                    }

                    lcHour = lcAA_ABNUMB.CGet_Hour_OL(piDay, piHour);
                    if (lcHour.StrADNUMB == psADNUMB)
                    {
                        pbLocked = lcHour.BoLocked;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same search and skip rule as the six-argument BoolExist. On a hit it also fills the ref
        /// outputs: a display label for the entry, the track letter, the entry's two keys and the
        /// lock flag. On a miss none of the refs change, so they keep whatever the caller passed
        /// in.
        /// </summary>
        public bool BExist(string psADNUMB, string psAANUMB, string psABNUMB,
            int piDay, int piHour, ref string psClasName_O,  ref string psAAELAN_O,
            ref string psAANUMB_O, ref string psABNUMB_O, ref bool pbLocked)
        {
            Cls00_AANUMB lcAANUMB;
            Cls00_AA_ABNUMB lcAA_ABNUMB;
            Cls00_Hour lcHour;

            for (int k = 0; k < maAANUMBs_F.Count; k++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_F[k];
                for (int i = 0; i < lcAANUMB.IGet_AA_ABNUMBs_Count(); i++)
                {
                    lcAA_ABNUMB = lcAANUMB.CGet_AA_ABNUMB(i);

                    if (lcAA_ABNUMB.StrAANUMB == psAANUMB && lcAA_ABNUMB.StrABNUMB == psABNUMB &&
                                 StrELAN_Current == "F")
                        continue;

                    lcHour = lcAA_ABNUMB.CGet_Hour(piDay, piHour);
                    if (lcHour.StrADNUMB == psADNUMB)
                    {
                        // Label choice: StrACCNAM when it is non-empty; otherwise the section word
                        // followed by StrABNAME; otherwise StrAANAME alone. Every label ends with
                        // the Arabic–French suffix. Example: StrAANAME "X", an empty StrACCNAM and
                        // StrABNAME "2" give "X الشعبة 2 عربي - فرنسي". Length is read directly,
                        // so a null StrACCNAM or StrABNAME throws.
                        if (lcAA_ABNUMB.StrACCNAM.Length > 0)
                            psClasName_O = lcAA_ABNUMB.StrAANAME + " " + lcAA_ABNUMB.StrACCNAM + " عربي - فرنسي";
                        else if (lcAA_ABNUMB.StrABNAME.Length > 0)
                            psClasName_O = lcAA_ABNUMB.StrAANAME + " الشعبة " + lcAA_ABNUMB.StrABNAME + " عربي - فرنسي";
                        else
                            psClasName_O = lcAA_ABNUMB.StrAANAME + " عربي - فرنسي";

                        // Records which list the hit came from, because the same key pair can
                        // exist in both lists.
                        psAAELAN_O = "F";
                        psAANUMB_O = lcAA_ABNUMB.StrAANUMB;
                        psABNUMB_O = lcAA_ABNUMB.StrABNUMB;
                        pbLocked = lcHour.BoLocked;
                        return true;
                    }
                    //الحصة المشتركة
                    lcHour = lcAA_ABNUMB.CGet_Hour_OL(piDay, piHour);
                    if (lcHour.StrADNUMB == psADNUMB)
                    {
                        // Same label rule as the regular-slot branch above, applied when the match
                        // is in the shared slot.
                        if (lcAA_ABNUMB.StrACCNAM.Length > 0)
                            psClasName_O = lcAA_ABNUMB.StrAANAME + " " + lcAA_ABNUMB.StrACCNAM + " عربي - فرنسي";
                        else if (lcAA_ABNUMB.StrABNAME.Length > 0)
                            psClasName_O = lcAA_ABNUMB.StrAANAME + " الشعبة " + lcAA_ABNUMB.StrABNAME + " عربي - فرنسي";
                        else
                            psClasName_O = lcAA_ABNUMB.StrAANAME + " عربي - فرنسي";

                        psAAELAN_O = "F";
                        psAANUMB_O = lcAA_ABNUMB.StrAANUMB;
                        psABNUMB_O = lcAA_ABNUMB.StrABNUMB;
                        pbLocked = lcHour.BoLocked;
                        return true;
                    }
                }
            }

            for (int k = 0; k < maAANUMBs_E.Count; k++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_E[k];
                for (int i = 0; i < lcAANUMB.IGet_AA_ABNUMBs_Count(); i++)
                {
                    lcAA_ABNUMB = lcAANUMB.CGet_AA_ABNUMB(i);

                    if (lcAA_ABNUMB.StrAANUMB == psAANUMB && lcAA_ABNUMB.StrABNUMB == psABNUMB &&
                                 StrELAN_Current == "E")
                        continue;

                    lcHour = lcAA_ABNUMB.CGet_Hour(piDay, piHour);
                    if (lcHour.StrADNUMB == psADNUMB)
                    {
                        // Same three-way label rule as the F side, but with the Arabic–English
                        // suffix.
                        if (lcAA_ABNUMB.StrACCNAM.Length > 0)
                            psClasName_O = lcAA_ABNUMB.StrAANAME + " " + lcAA_ABNUMB.StrACCNAM + " عربي - انكليزي";
                        else if (lcAA_ABNUMB.StrABNAME.Length > 0)
                            psClasName_O = lcAA_ABNUMB.StrAANAME + " الشعبة " + lcAA_ABNUMB.StrABNAME + " عربي - انكليزي";
                        else
                            psClasName_O = lcAA_ABNUMB.StrAANAME + " عربي - انكليزي";

                        // "E" tells the caller the hit came from maAANUMBs_E.
                        psAAELAN_O = "E";
                        psAANUMB_O = lcAA_ABNUMB.StrAANUMB;
                        psABNUMB_O = lcAA_ABNUMB.StrABNUMB;
                        pbLocked = lcHour.BoLocked;
                        return true;
                    }

                    lcHour = lcAA_ABNUMB.CGet_Hour_OL(piDay, piHour);
                    if (lcHour.StrADNUMB == psADNUMB)
                    {
                        if (lcAA_ABNUMB.StrACCNAM.Length > 0)
                            psClasName_O = lcAA_ABNUMB.StrAANAME + " " + lcAA_ABNUMB.StrACCNAM + " عربي - انكليزي";
                        else if (lcAA_ABNUMB.StrABNAME.Length > 0)
                            psClasName_O = lcAA_ABNUMB.StrAANAME + " الشعبة " + lcAA_ABNUMB.StrABNAME + " عربي - انكليزي";
                        else
                            psClasName_O = lcAA_ABNUMB.StrAANAME + " عربي - انكليزي";

                        psAAELAN_O = "E";
                        psAANUMB_O = lcAA_ABNUMB.StrAANUMB;
                        psABNUMB_O = lcAA_ABNUMB.StrABNUMB;
                        pbLocked = lcHour.BoLocked;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Adds DecAHHRSB from every Cls00_TeacherCG record on F entries whose StrADNUMB matches,
        /// across all groups. It returns 0 when nothing matches. Example: two matching records of 2
        /// and 1.5 give 3.5.
        /// </summary>
        public decimal DecGet_TeacherTTLHrs_F(string psADNUMB)
        {
            Cls00_AANUMB lcAANUMB;
            Cls00_AA_ABNUMB lcAA_ABNUMB;
            Cls00_TeacherCG lcCG;
            decimal ldValue = 0;

            for (int k = 0; k < maAANUMBs_F.Count; k++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_F[k];
                for (int i = 0; i < lcAANUMB.IGet_AA_ABNUMBs_Count(); i++)
                {
                    lcAA_ABNUMB = lcAANUMB.CGet_AA_ABNUMB(i);

                    for (int j = 0; j < lcAA_ABNUMB.IGet_TeacherCGCount(); j++)
                    {
                        lcCG = lcAA_ABNUMB.CGet_TeacherCG(j);
                        if (lcCG.StrADNUMB != psADNUMB) continue;
                        ldValue += lcCG.DecAHHRSB;
                    }
                }
            }
            return ldValue;
        }

        /// <summary>
        /// E-list counterpart of DecGet_TeacherTTLHrs_F.
        /// </summary>
        public decimal DGet_TeacherTTLHrs_E(string psADNUMB)
        {
            Cls00_AANUMB lcAANUMB;
            Cls00_AA_ABNUMB lcAA_ABNUMB;
            Cls00_TeacherCG lcCG;
            decimal ldValue = 0;

            for (int k = 0; k < maAANUMBs_E.Count; k++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_E[k];
                for (int i = 0; i < lcAANUMB.IGet_AA_ABNUMBs_Count(); i++)
                {
                    lcAA_ABNUMB = lcAANUMB.CGet_AA_ABNUMB(i);

                    for (int j = 0; j < lcAA_ABNUMB.IGet_TeacherCGCount(); j++)
                    {
                        lcCG = lcAA_ABNUMB.CGet_TeacherCG(j);
                        if (lcCG.StrADNUMB != psADNUMB) continue;
                        ldValue += lcCG.DecAHHRSB;
                    }
                }
            }
            return ldValue;
        }

        /// <summary>
        /// Counts the F slots whose regular hour holds this teacher, over 5 days by 8 hours per
        /// entry. Shared slots from CGet_Hour_OL are not counted. Example: a teacher in three
        /// regular slots of one entry and two of another gives 5.
        /// </summary>
        public int IGet_TeacherTTLAllocHrs_F(string psADNUMB)
        {
            Cls00_AANUMB lcAANUMB;
            Cls00_AA_ABNUMB lcAA_ABNUMB;
            Cls00_Hour lcHour;
            int iValue = 0;

            for (int k = 0; k < maAANUMBs_F.Count; k++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_F[k];
                for (int i = 0; i < lcAANUMB.IGet_AA_ABNUMBs_Count(); i++)
                {
                    lcAA_ABNUMB = lcAANUMB.CGet_AA_ABNUMB(i);
                    // The fixed bounds 5 and 8 match the size of the Cls00_Teacher grids. A change
                    // of grid size has to change these loops as well.
                    for (int dd = 0; dd < 5; dd++)
                    {
                        for (int h = 0; h < 8; h++)
                        {
                            lcHour = lcAA_ABNUMB.CGet_Hour(dd, h);
                            if (lcHour.StrADNUMB == psADNUMB)
                                iValue++;
                        }
                    }
                }
            }
            return iValue;
        }

        /// <summary>
        /// E-list counterpart of IGet_TeacherTTLAllocHrs_F, with the same 5x8 bounds and regular
        /// slots only.
        /// </summary>
        public int IGet_TeacherTTLAllocHrs_E(string psADNUMB)
        {
            Cls00_AANUMB lcAANUMB;
            Cls00_AA_ABNUMB lcAA_ABNUMB;
            Cls00_Hour lcHour;
            int iValue = 0;

            for (int k = 0; k < maAANUMBs_E.Count; k++)
            {
                lcAANUMB = (Cls00_AANUMB)maAANUMBs_E[k];
                for (int i = 0; i < lcAANUMB.IGet_AA_ABNUMBs_Count(); i++)
                {
                    lcAA_ABNUMB = lcAANUMB.CGet_AA_ABNUMB(i);
                    for (int dd = 0; dd < 5; dd++)
                    {
                        for (int h = 0; h < 8; h++)
                        {
                            lcHour = lcAA_ABNUMB.CGet_Hour(dd, h);
                            if (lcHour.StrADNUMB == psADNUMB)
                                iValue++;
                        }
                    }
                }
            }
            return iValue;
        }
    }

    /// <summary>
    /// Per-teacher record keyed by StrADNUMB, which IntGet_TeacherIndx matches against, plus
    /// parallel grids indexed [day, hour]. Any index outside 0–4 for day or 0–7 for hour throws
    /// IndexOutOfRangeException.
    /// </summary>
    public class Cls00_Teacher
    {
        /// <summary>
        /// One int per day index 0–4; -1 marks a day that has not been set.
        /// </summary>
        private int[] aiDIs;
        /// <summary>
        /// Grids indexed [day, hour]. They start as empty strings rather than null, so their Length
        /// can be read before any Set call.
        /// </summary>
        private string[,] asXs, asMs, asClasses;
        /// <summary>
        /// Flag grids parallel to asXs and asMs; every cell starts false.
        /// </summary>
        private bool[,] abXs_Exist, abXs_Changed, abMs_Exist, abMs_Changed;

        public Cls00_Teacher()
        {
            StrADNUMB = StrADNAME = "";
            StrADWSRM = "";
            IntAHHRSB = IntHrsAllocated = 0;
            BoChanged = false;

            aiDIs = new int[5];
            for (int i = 0; i < 5; i++)
                aiDIs[i] = -1;

            asXs = new string[5, 8];
            for (int k = 0; k < 5; k++)
            {
                for (int h = 0; h < 8; h++)
                    asXs[k, h] = "";
            }

            asMs = new string[5, 8];
            for (int k = 0; k < 5; k++)
            {
                for (int h = 0; h < 8; h++)
                    asMs[k, h] = "";
            }

            asClasses = new string[5, 8];
            for (int k = 0; k < 5; k++)
            {
                for (int h = 0; h < 8; h++)
                    asClasses[k, h] = "";
            }

            abXs_Exist = new bool[5, 8];
            for (int k = 0; k < 5; k++)
            {
                for (int h = 0; h < 8; h++)
                    abXs_Exist[k, h] = false;
            }

            abXs_Changed = new bool[5, 8];
            for (int k = 0; k < 5; k++)
            {
                for (int h = 0; h < 8; h++)
                    abXs_Changed[k, h] = false;
            }

            abMs_Exist = new bool[5, 8];
            for (int k = 0; k < 5; k++)
            {
                for (int h = 0; h < 8; h++)
                    abMs_Exist[k, h] = false;
            }

            abMs_Changed = new bool[5, 8];
            for (int k = 0; k < 5; k++)
            {
                for (int h = 0; h < 8; h++)
                    abMs_Changed[k, h] = false;
            }
        }

        /// <summary>
        /// Resets everything except StrADNUMB and StrADNAME, so the record keeps its key and stays
        /// findable through IntGet_TeacherIndx.
        /// </summary>
        public void Clear_Data()
        {
            StrADWSRM = "";
            IntAHHRSB = IntHrsAllocated = 0;
            BoChanged = false;

            for (int i = 0; i < 5; i++)
                aiDIs[i] = -1;

            for (int k = 0; k < 5; k++)
            {
                for (int h = 0; h < 8; h++)
                    asXs[k, h] = "";
            }

            for (int k = 0; k < 5; k++)
            {
                for (int h = 0; h < 8; h++)
                    asMs[k, h] = "";
            }

            for (int k = 0; k < 5; k++)
            {
                for (int h = 0; h < 8; h++)
                    asClasses[k, h] = "";
            }

            for (int k = 0; k < 5; k++)
            {
                for (int h = 0; h < 8; h++)
                    abXs_Exist[k, h] = false;
            }

            for (int k = 0; k < 5; k++)
            {
                for (int h = 0; h < 8; h++)
                    abXs_Changed[k, h] = false;
            }

            for (int k = 0; k < 5; k++)
            {
                for (int h = 0; h < 8; h++)
                    abMs_Exist[k, h] = false;
            }

            for (int k = 0; k < 5; k++)
            {
                for (int h = 0; h < 8; h++)
                    abMs_Changed[k, h] = false;
            }
        }

        #region -------------------- Properties --------------------


        public string StrADNUMB { get; set; }
        public string StrADNAME { get; set; }
        public string StrADWSRM { get; set; }
        public int IntAHHRSB { get; set; }
        public int IntHrsAllocated { get; set; }
        public bool BoChanged { get; set; }

        #endregion

        #region ----- ailDIs Sub Methods -----
        public void Clear_aiDIs()
        {
            for (int i = 0; i < 5; i++)
                aiDIs[i] = -1;
        }

        /// <summary>
        /// Stores the value for day piD exactly as given, with no check on the value. Only piD is
        /// bounds-checked, by the array.
        /// </summary>
        public void Set_aiDIs(int piD, int piDayMax)
        {
            aiDIs[piD] = piDayMax;
        }

        public int Get_aiDIs(int piD)
        {
            return aiDIs[piD];
        }
        #endregion

        #region ----- Xs Sub Methods -----

        public string Get_sXs(int piD, int piH)
        {
            return asXs[piD, piH];
        }

        public void Set_sXs(int piD, int piH, string psXs)
        {
            asXs[piD, piH] = psXs;
        }

        public string Get_sMs(int piD, int piH)
        {
            return asMs[piD, piH];
        }

        public void Set_sMs(int piD, int piH, string psXs)
        {
            asMs[piD, piH] = psXs;
        }

        public string Get_sClass(int piD, int piH)
        {
            return asClasses[piD, piH];
        }

        public void Set_sClass(int piD, int piH, string psXs)
        {
            asClasses[piD, piH] = psXs;
        }

        public void BSet_Xs_Exist(int piDay, int piHour, bool pbValue)
        {
            abXs_Exist[piDay, piHour] = pbValue;
        }

        public bool BGet_Xs_Exist(int piDay, int piHour)
        {
            return abXs_Exist[piDay, piHour];
        }

        public bool BGet_Xs_Changed(int piD, int piH)
        {
            return abXs_Changed[piD, piH];
        }

        public void BSet_Xs_Changed(int piD, int piH, bool pbChanged)
        {
            abXs_Changed[piD, piH] = pbChanged;
        }

        public void BSet_Ms_Exist(int piDay, int piHour, bool pbValue)
        {
            abMs_Exist[piDay, piHour] = pbValue;
        }

        public bool BGet_Ms_Exist(int piDay, int piHour)
        {
            return abMs_Exist[piDay, piHour];
        }

        public bool BGet_Ms_Changed(int piD, int piH)
        {
            return abMs_Changed[piD, piH];
        }

        public void BSet_Ms_Changed(int piD, int piH, bool pbChanged)
        {
            abMs_Changed[piD, piH] = pbChanged;
        }

        #endregion
    }

    /// <summary>
    /// Five per-day integers, set through the constructor and read either by name or by position.
    /// </summary>
    public class Cls00_TeacherAvailDH
    {
        /// <summary>
        /// For Teacher Availability Data only
        /// </summary>
        public Cls00_TeacherAvailDH(int piHrs0, int piHrs1, int piHrs2, int piHrs3, int piHrs4)
        {
            IntDay0 = piHrs0;
            IntDay1 = piHrs1;
            IntDay2 = piHrs2;
            IntDay3 = piHrs3;
            IntDay4 = piHrs4;
        }

        #region -------------------- Properties --------------------

        public int IntDay0 { get; set; }
        public int IntDay1 { get; set; }
        public int IntDay2 { get; set; }
        public int IntDay3 { get; set; }
        public int IntDay4 { get; set; }

        public int this[int piIndx]
        {
            get
            {
                // Indexes 0 to 4 map to IntDay0 through IntDay4. Any other index returns -1
                // instead of throwing, so -1 also comes back for an out-of-range index. The
                // indexer has no setter; write through the IntDayN properties instead.
                if (piIndx == 0) return IntDay0;
                else if (piIndx == 1) return IntDay1;
                else if (piIndx == 2) return IntDay2;
                else if (piIndx == 3) return IntDay3;
                else if (piIndx == 4) return IntDay4;
                else return -1;
            }
        }

        #endregion
    }


}
