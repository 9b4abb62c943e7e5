/*
 * Searches the timetable grid in cAA_ABNUMB00 for a way to move one hour of a double lesson off a
 * given day, writes the whole schedule held in c00_SCH back to the CSAOPT and CSASPT tables, and
 * checks whether a day would hold two different codes from a short fixed list. BMoveHH tries four
 * passes in a fixed order and stops at the first candidate it finds. It reports the source hour,
 * target day and target hours through its ref parameters, and its shown code only reads the grid.
 * Every candidate must get past both BDH_Xs_None and BConditions_Pass. ButSave_Click asks for
 * confirmation and calls Save_Data00, which clears both tables and reinserts each hour that has a
 * subject inside one OleDb transaction, sending each row through Exec_Insert. BtnPrint_Click picks
 * "E" or "F", the same letters the save writes into AOELAN and ASELAN, and hands it to Print00.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using JCS;

namespace VelleRix
{
    public partial class frmDistrHrs : Form
    {
        /// <summary>
        /// Looks for a double lesson on day piD, meaning two neighbouring hours with the same
        /// StrADNUMB and StrAENUMB, and for a slot on another day that can take one of its hours.
        /// On success piH is the first hour of the double and piD_2 is the target day. In passes 1
        /// and 2, piH_2 is the empty hour next to a single lesson of the same pair, and piH_3 and
        /// piH_4 are -1. In passes 3 and 4, piH_2 is that single lesson's hour, and piH_3 and piH_4
        /// are two hours on the target day that start with a free hour.
        /// </summary>
        bool BMoveHH(Cls00_Teacher pcTeacher, int piD, ref int piH, ref int piD_2, ref int piH_2, ref int piH_3, ref int piH_4)
        {                                                                                                         
            // The last target hour that passes 1 and 2 try. The inner loop uses <=, so this hour
            // itself is included. It depends on the hour-7 checkbox and on the source day.
            int iHrTo_Loop = cAA_ABNUMB00.Get_iToHr(chk00_Hr7Free.Checked, piD, 0, 0);
            
            // The bound is 6 rather than 7 because each step also reads hour iHr_Loop + 1. With
            // hours 0 to 6, the last pair starts at 5. Like passes 2 to 4, this pass skips locked
            // source hours.
            for (int iHr_Loop = 0; iHr_Loop < 6; iHr_Loop++)        //Method 1 - Best Day - only one day
            {
                if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).BoLocked)
                    continue;


                // A source hour marked "X" in the grid cannot be moved.
                if (cAA_ABNUMB00.Get_sXs(piD, iHr_Loop) == "X")
                    continue;



                // The second hour of the double must not be marked "X" either. iHr_Loop + 1 is at
                // most 6 here.
                if (cAA_ABNUMB00.Get_sXs(piD, iHr_Loop + 1) == "X")
                    continue;

                // An empty class field means a free hour, so there is no lesson to move.
                if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrAENUMB.Length == 0)
                    continue;

                // The two hours must share both subject and class to count as a double. For
                // example, if hours 2 and 3 both hold the same subject for the same class, then
                // iHr_Loop = 2 is a candidate.
                if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrADNUMB != cAA_ABNUMB00.CGet_Hour(piD, (iHr_Loop + 1)).StrADNUMB)
                    continue;

                if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrAENUMB != cAA_ABNUMB00.CGet_Hour(piD, (iHr_Loop + 1)).StrAENUMB)
                    continue;


                // This teacher-level check on the source hour must also hold, or this hour is
                // dropped before any target day is tried.
                if (BDH_Xs_None(pcTeacher, piD, iHr_Loop) == false)
                    continue;

                // Tries each of the five days except the source day.
                for (int iDay_Target_Loop = 0; iDay_Target_Loop < 5; iDay_Target_Loop++)
                if (piD != iDay_Target_Loop)
                {
                    for (int iHr_Target_Loop = 0; iHr_Target_Loop <= iHrTo_Loop; iHr_Target_Loop++)
                    {
                        // A target hour marked "X" cannot serve as an anchor.
                        if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, iHr_Target_Loop) == "X")
                            continue;
                        
                        // The target hour must already hold the same subject and class as the
                        // source, so it is a single lesson of the same pair.
                        if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrADNUMB != cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrADNUMB) //  Subject
                            continue;

                        if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrAENUMB != cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrAENUMB)    //  Class
                            continue;


                        // Skips the target when the hour before it is "X" or already holds the
                        // same pair, because then the target is already part of a double.
                        if (iHr_Target_Loop > 0)
                        {
                            if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, (iHr_Target_Loop - 1)) == "X")
                                continue;

                            if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop - 1)).StrADNUMB == cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrADNUMB &&
                                cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop - 1)).StrAENUMB == cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrAENUMB)    //  Class
                                continue;
                              
                        }

                        // The same test for the hour after the target. At hour 6 there is no
                        // following hour to read.
                        if (iHr_Target_Loop < 6)
                        {
                            if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, (iHr_Target_Loop + 1)) == "X")
                                continue;

                            if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop + 1)).StrADNUMB == cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrADNUMB &&
                                cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop + 1)).StrAENUMB == cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrAENUMB) 
                                continue;

                        }

                        // Keeps iHr_Target_Loop + 1 within the hours allowed for the target day.
                        // For example, with iHrTo_Loop = 5, a target at hour 5 gets no slot after
                        // it.
                        if (iHr_Target_Loop < iHrTo_Loop)
                        {
                            // The slot after the target must not be "X" and must have an empty
                            // class, so it is free to receive the moved hour.
                            if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, (iHr_Target_Loop + 1)) != "X")
                            if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop + 1)).StrAENUMB.Length == 0)
                            {
       
                                // Hour 0 has no earlier hour, so no class comparison is needed
                                // before the final checks.
                                if (iHr_Target_Loop == 0)
                                {
                                    // Both checks take the source cell first and the proposed free
                                    // cell second. Both must be true before the result is written.
                                    if (BDH_Xs_None(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop + 1)))
                                    if (BConditions_Pass(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop + 1)))
                                    {
                                        // Reports the move: source hour, target day, and the free
                                        // hour right after the matching single lesson. -1 in piH_3
                                        // and piH_4 marks that no free pair is involved.
                                        piH = iHr_Loop;
                                        piD_2 = iDay_Target_Loop;
                                        piH_2 = iHr_Target_Loop + 1;
                                        piH_4 = piH_3 = -1;
                                        return true;
                                    }
                                        
                                }
                                else
                                {
                                    // Past hour 0, the target's class must also differ from the
                                    // class in the hour before it. The earlier test only ruled out
                                    // a match in both subject and class. So a target at hour 3
                                    // whose hour 2 holds the same class with another subject is
                                    // skipped here.
                                    if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrAENUMB != cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop - 1)).StrAENUMB)
                                    {
                                        if (BDH_Xs_None(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop + 1)))
                                        if (BConditions_Pass(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop + 1)))
                                        {
                                            piH = iHr_Loop;
                                            piD_2 = iDay_Target_Loop;
                                            piH_2 = iHr_Target_Loop + 1;
                                            piH_4 = piH_3 = -1;
                                            return true;
                                        }
                                    }
                                }
                            }
                        }

                        // Mirror of the block above: tries the free slot just before the target,
                        // which must be neither "X" nor hold a class.
                        if (iHr_Target_Loop > 0)
                        {
                            if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, (iHr_Target_Loop - 1)) != "X")
                            if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop - 1)).StrAENUMB.Length == 0)
                            {
                                
                                // At hour 6 there is no later hour, so the class test against the
                                // next hour applies only below hour 6.
                                if (iHr_Target_Loop == 6)
                                {
                                    if (BDH_Xs_None(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop - 1)))
                                    if (BConditions_Pass(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop - 1)))
                                    {
                                        // Reports the move into the hour before the matching
                                        // single lesson, with no free pair.
                                        piH = iHr_Loop;
                                        piD_2 = iDay_Target_Loop;
                                        piH_2 = iHr_Target_Loop - 1;
                                        piH_4 = piH_3 = -1;
                                        return true;
                                    }
                                        
                                }
                                else
                                    if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrAENUMB != cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop + 1)).StrAENUMB)
                                    {
                                        if (BDH_Xs_None(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop - 1)))
                                        if (BConditions_Pass(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop - 1)))
                                        {
                                            piH = iHr_Loop;
                                            piD_2 = iDay_Target_Loop;
                                            piH_2 = iHr_Target_Loop - 1;
                                            piH_4 = piH_3 = -1;
                                            return true;
                                        }
                                    }
                            }
                        }
                    }

                }

            }


            // This pass repeats pass 1 and also skips locked source hours. The neighbour tests compare
            // against the target hour, which matches the source in both fields by this point.
            for (int iHr_Loop = 0; iHr_Loop < 6; iHr_Loop++)        //Method 2 - Other Day - only one day
            {
                if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).BoLocked)
                    continue;
                
                
                   if (cAA_ABNUMB00.Get_sXs(piD, iHr_Loop) == "X")
                        continue;

                    if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrAENUMB.Length == 0)
                        continue;

                    if (cAA_ABNUMB00.Get_sXs(piD, iHr_Loop + 1) == "X")
                        continue;

                    if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrADNUMB != cAA_ABNUMB00.CGet_Hour(piD, (iHr_Loop + 1)).StrADNUMB)
                        continue;

                    if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrAENUMB != cAA_ABNUMB00.CGet_Hour(piD, (iHr_Loop + 1)).StrAENUMB)
                        continue;


                    if (BDH_Xs_None(pcTeacher, piD, iHr_Loop) == false)
                        continue;
                

                // From here on, pass 2 runs the same day and hour loops and the same results as
                // pass 1. It reports the free hour after or before the target in piH_2.
                for (int iDay_Target_Loop = 0; iDay_Target_Loop < 5; iDay_Target_Loop++)
                   if (piD != iDay_Target_Loop)
                {

                    for (int iHr_Target_Loop = 0; iHr_Target_Loop <= iHrTo_Loop; iHr_Target_Loop++)
                    {
                        if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, iHr_Target_Loop) == "X")
                            continue;

                        if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrADNUMB != cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrADNUMB) //  Subject
                            continue;

                        if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrAENUMB != cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrAENUMB)    //  Class
                            continue;


                        if (iHr_Target_Loop > 0)
                        {
                            if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, (iHr_Target_Loop - 1)) == "X")
                                continue;

                            if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop - 1)).StrADNUMB == cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrADNUMB &&
                                cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop - 1)).StrAENUMB == cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrAENUMB)    //  Class
                                continue;

                        }

                        if (iHr_Target_Loop < 6)
                        {
                            if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, (iHr_Target_Loop + 1)) == "X")
                                continue;

                            if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop + 1)).StrADNUMB == cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrADNUMB &&
                                cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop + 1)).StrAENUMB == cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrAENUMB)
                                continue;

                        }


                        // As in pass 1, the hour after the target must be within iHrTo_Loop, not
                        // "X" and empty.
                        if (iHr_Target_Loop < iHrTo_Loop)
                        {
                            if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, (iHr_Target_Loop + 1)) != "X")
                            if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop + 1)).StrAENUMB.Length == 0)
                            {

                                if (iHr_Target_Loop == 0)
                                {
                                    if (BDH_Xs_None(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop + 1)))
                                    if (BConditions_Pass(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop + 1)))
                                    {
                                        // Same output shape as pass 1: piH_3 and piH_4 are -1.
                                        piH = iHr_Loop;
                                        piD_2 = iDay_Target_Loop;
                                        piH_2 = iHr_Target_Loop + 1;
                                        piH_4 = piH_3 = -1;
                                        return true;
                                    }
                                        
                                }
                                else
                                {
                                    if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrAENUMB != cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop - 1)).StrAENUMB)
                                    {
                                        if (BDH_Xs_None(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop + 1)))
                                        if (BConditions_Pass(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop + 1)))
                                        {
                                            piH = iHr_Loop;
                                            piD_2 = iDay_Target_Loop;
                                            piH_2 = iHr_Target_Loop + 1;
                                            piH_4 = piH_3 = -1;
                                            return true;
                                        }
                                    }
                                }
                            }
                        }


                        
                        // Tries the free hour before the target, with the same rule for hour 6 as
                        // in pass 1.
                        if (iHr_Target_Loop > 0)
                        {
                            if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, (iHr_Target_Loop - 1)) != "X")
                            if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop - 1)).StrAENUMB.Length == 0)
                            {

                                if (iHr_Target_Loop == 6)
                                {
                                    if (BDH_Xs_None(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop - 1)))
                                    if (BConditions_Pass(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop - 1)))
                                    {
                                        piH = iHr_Loop;
                                        piD_2 = iDay_Target_Loop;
                                        piH_2 = iHr_Target_Loop - 1;
                                        piH_4 = piH_3 = -1;
                                        return true;
                                    }
                                        
                                }
                                else
                                    if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrAENUMB != cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop + 1)).StrAENUMB)
                                    {
                                        if (BDH_Xs_None(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop - 1)))
                                        if (BConditions_Pass(piD, iHr_Loop, iDay_Target_Loop, (iHr_Target_Loop - 1)))
                                        {
                                            piH = iHr_Loop;
                                            piD_2 = iDay_Target_Loop;
                                            piH_2 = iHr_Target_Loop - 1;
                                            piH_4 = piH_3 = -1;
                                            return true;
                                        }
                                    }
                            }
                        }
                    }

                }

            }
                    
            // Made by the same call with the same arguments as iHrTo_Loop. Here it is used as an
            // exclusive bound for the free-hour search in passes 3 and 4.
            int iHr = cAA_ABNUMB00.Get_iToHr(chk00_Hr7Free.Checked, piD, 0, 0);




            // The hour count is kept encrypted in the connection-strings section, then decrypted
            // and parsed. Convert.ToInt32 throws if the decrypted text is not a whole number. It
            // is read only when passes 1 and 2 have found nothing.
            int iHrMaxHour = System.Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));

            // Pass 3 uses the same source test for a double. It then looks for a single lesson of
            // the same pair on another day plus a free hour on that day.
            for (int iHr_Loop = 0; iHr_Loop < 6; iHr_Loop++)        // METHOD 3. Other Day - ONE NORMAL HOUR AND FREE HOUR
            {
                if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).BoLocked)
                    continue;
                
                
                    if (cAA_ABNUMB00.Get_sXs(piD, iHr_Loop) == "X")
                        continue;


                    if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrAENUMB.Length == 0)
                        continue;


                    if (cAA_ABNUMB00.Get_sXs(piD, iHr_Loop + 1) == "X")
                        continue;


                    if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrADNUMB != cAA_ABNUMB00.CGet_Hour(piD, (iHr_Loop + 1)).StrADNUMB)
                        continue;


                    if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrAENUMB != cAA_ABNUMB00.CGet_Hour(piD, (iHr_Loop + 1)).StrAENUMB)
                        continue;


                    if (BDH_Xs_None(pcTeacher, piD, iHr_Loop) == false)
                        continue;
                

                for (int iDay_Target_Loop = 0; iDay_Target_Loop < 5; iDay_Target_Loop++)
                    if (piD != iDay_Target_Loop)
                    {
                        // Target hours here run from 0 to iHrMaxHour - 1, not up to iHrTo_Loop as
                        // in passes 1 and 2.
                        for (int iHr_Target_Loop = 0; iHr_Target_Loop < iHrMaxHour; iHr_Target_Loop++)
                        { 
                            if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, iHr_Target_Loop) == "X")
                                continue;

                            if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrADNUMB != cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrADNUMB) //  Subject
                                continue;

                            if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrAENUMB != cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrAENUMB)    //  Class
                                continue;


                            // As before, a target that is next to an "X" or already forms a double
                            // with a neighbour is skipped.
                            if (iHr_Target_Loop > 0)
                            {
                                if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, (iHr_Target_Loop - 1)) == "X")
                                    continue;

                                if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop - 1)).StrADNUMB == cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrADNUMB &&
                                    cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop - 1)).StrAENUMB == cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrAENUMB)    //  Class
                                    continue;

                            }

                            if (iHr_Target_Loop < 6)
                            {
                                if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, (iHr_Target_Loop + 1)) == "X")
                                    continue;

                                if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop + 1)).StrADNUMB == cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrADNUMB &&
                                    cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop + 1)).StrAENUMB == cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrAENUMB)
                                    continue;

                            }


                            // Scans hours below iHr on the target day for a free hour that can
                            // start a two-hour block.
                            for (int iHr_FreeFound = 0; iHr_FreeFound < iHr; iHr_FreeFound++)
                            {
                                // A free hour must be unlocked, not "X" and without a class.
                                if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_FreeFound).BoLocked)
                                    continue;

                                if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, iHr_FreeFound) == "X")
                                    continue;
                                
                                if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_FreeFound).StrAENUMB.Length != 0)
                                    continue;


                                // Both calls take the target hour first, on its own day. They test
                                // it against the free hour and then against the hour after it. For
                                // example, with the target at hour 4 and a free hour at 1, the
                                // calls test (d,4,d,1) and (d,4,d,2). All four must pass.
                                if (BDH_Xs_None(iDay_Target_Loop, iHr_Target_Loop, iDay_Target_Loop, iHr_FreeFound) == false)
                                    continue;

                                if (BConditions_Pass(iDay_Target_Loop, iHr_Target_Loop, iDay_Target_Loop, iHr_FreeFound) == false)
                                    continue;

                                if (BDH_Xs_None(iDay_Target_Loop, iHr_Target_Loop, iDay_Target_Loop, (iHr_FreeFound + 1)) == false)
                                    continue;

                                if (BConditions_Pass(iDay_Target_Loop, iHr_Target_Loop, iDay_Target_Loop, (iHr_FreeFound + 1)) == false)
                                    continue;

                                // Reports the source hour, the day and hour of the matching single
                                // lesson, and the free pair that starts at iHr_FreeFound.
                                piH = iHr_Loop;
                                piD_2 = iDay_Target_Loop;
                                piH_2 = iHr_Target_Loop;
                                piH_3 = iHr_FreeFound;
                                piH_4 = iHr_FreeFound + 1;

                                return true;

                            }


                        }

                    }


            }


            // Pass 4 runs the same source, target and free-hour tests in the same order as pass 3,
            // and gives the same kind of result.
            for (int iHr_Loop = 0; iHr_Loop < 6; iHr_Loop++)        // METHOD 4. Other Day
            {
                if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).BoLocked)
                    continue;


                if (cAA_ABNUMB00.Get_sXs(piD, iHr_Loop) == "X")
                    continue;


                if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrAENUMB.Length == 0)
                    continue;


                if (cAA_ABNUMB00.Get_sXs(piD, iHr_Loop + 1) == "X")
                    continue;


                if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrADNUMB != cAA_ABNUMB00.CGet_Hour(piD, (iHr_Loop + 1)).StrADNUMB)
                    continue;


                if (cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrAENUMB != cAA_ABNUMB00.CGet_Hour(piD, (iHr_Loop + 1)).StrAENUMB)
                    continue;


                if (BDH_Xs_None(pcTeacher, piD, iHr_Loop) == false)
                    continue;


                for (int iDay_Target_Loop = 0; iDay_Target_Loop < 5; iDay_Target_Loop++)
                    if (piD != iDay_Target_Loop)
                    {
                        for (int iHr_Target_Loop = 0; iHr_Target_Loop < iHrMaxHour; iHr_Target_Loop++)
                        {
                            if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, iHr_Target_Loop) == "X")
                                continue;

                            if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrADNUMB != cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrADNUMB) //  Subject
                                continue;

                            if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrAENUMB != cAA_ABNUMB00.CGet_Hour(piD, iHr_Loop).StrAENUMB)    //  Class
                                continue;


                            if (iHr_Target_Loop > 0)
                            {
                                if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, (iHr_Target_Loop - 1)) == "X")
                                    continue;

                                if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop - 1)).StrADNUMB == cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrADNUMB &&
                                    cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop - 1)).StrAENUMB == cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrAENUMB)    //  Class
                                    continue;

                            }

                            if (iHr_Target_Loop < 6)
                            {
                                if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, (iHr_Target_Loop + 1)) == "X")
                                    continue;

                                if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop + 1)).StrADNUMB == cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrADNUMB &&
                                    cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, (iHr_Target_Loop + 1)).StrAENUMB == cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_Target_Loop).StrAENUMB)
                                    continue;

                            }


                            // Free-hour search with the same bound and filters as in pass 3.
                            for (int iHr_FreeFound = 0; iHr_FreeFound < iHr; iHr_FreeFound++)
                            {
                                if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_FreeFound).BoLocked)
                                    continue;

                                if (cAA_ABNUMB00.Get_sXs(iDay_Target_Loop, iHr_FreeFound) == "X")
                                    continue;

                                if (cAA_ABNUMB00.CGet_Hour(iDay_Target_Loop, iHr_FreeFound).StrAENUMB.Length != 0)
                                    continue;


                                if (BDH_Xs_None(iDay_Target_Loop, iHr_Target_Loop, iDay_Target_Loop, iHr_FreeFound) == false)
                                    continue;

                                if (BConditions_Pass(iDay_Target_Loop, iHr_Target_Loop, iDay_Target_Loop, iHr_FreeFound) == false)
                                    continue;

                                if (BDH_Xs_None(iDay_Target_Loop, iHr_Target_Loop, iDay_Target_Loop, (iHr_FreeFound + 1)) == false)
                                    continue;

                                if (BConditions_Pass(iDay_Target_Loop, iHr_Target_Loop, iDay_Target_Loop, (iHr_FreeFound + 1)) == false)
                                    continue;

                                // Same output shape as pass 3: piH_3 and piH_4 hold the free pair.
                                piH = iHr_Loop;
                                piD_2 = iDay_Target_Loop;
                                piH_2 = iHr_Target_Loop;
                                piH_3 = iHr_FreeFound;
                                piH_4 = iHr_FreeFound + 1;
                                return true;

                            }


                        }

                    }

            }


            // No pass found a move. All five outputs are set to -1 so the caller can tell failure
            // apart from a real hour.
            piH = piD_2 = piH_2 = piH_3 = piH_4 = -1;
            return false;
        }
        /// <summary>
        /// Saves the schedule only after the user presses OK in a confirmation box.
        /// </summary>
        void ButSave_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult;
            dlgResult = MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel);

            // Cancel, or closing the box, returns without touching the database.
            if (dlgResult != DialogResult.OK)
                return;

            

            // The wait cursor is shown while Save_Data00 runs. The next statement restores it when
            // the call returns.
            Cursor = Cursors.WaitCursor;
            Save_Data00();
            Cursor = Cursors.Default;

            return;
        }
        /// <summary>
        /// Replaces the contents of CSAOPT and CSASPT with the hours held in c00_SCH. It first
        /// walks the "F" collection and then the "E" collection. For each item it walks days 0 to 4
        /// and hours below iHrTo, first from CGet_Hour into CSAOPT and then from CGet_Hour_OL into
        /// CSASPT.
        /// </summary>
        void Save_Data00()
        {
            string sAANUMB, sABNUMB, sDAYB, sAOHOUR, sADNUMB, sAENUMB, sLOCK;

            Cls00_AANUMB cAANUMB;
            Cls00_AA_ABNUMB cAA_ABNUMB;
            Cls00_Hour cHour;

            // The connection string is used as stored, unlike the iMaxHour and sBBUSER entries,
            // which are decrypted.
            string constr = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(constr);
            conn.Open();
            System.Data.OleDb.OleDbCommand cmd = conn.CreateCommand();
            string sCmdText;
            // Every delete and insert runs in this one transaction. With OleDb, a command on a
            // connection with a pending transaction must have that transaction assigned, or
            // executing it throws.
            System.Data.OleDb.OleDbTransaction trans = conn.BeginTransaction();
            cmd.Transaction = trans;
            try
            {


            // Both tables are cleared completely before the reinsert. If a later step fails, the
            // rollback in the catch block brings the old rows back.
            sCmdText = "DELETE FROM CSAOPT";
            cmd.CommandText = sCmdText;
            cmd.ExecuteNonQuery();

            sCmdText = "DELETE FROM CSASPT";
            cmd.CommandText = sCmdText;
            cmd.ExecuteNonQuery();


            // Only hours 0 to iHrTo - 1 of each day are written.
            int iHrTo = System.Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
            // The null-conditional operator passes null when the entry is missing, instead of
            // failing on this line. Exec_Insert later turns a null value into an empty string.
            string sBBUSER = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString);

            // First pass over the "F" collection. Its rows get 'F' in the first column.
            for (int iAANUMB_F_Loop = 0; iAANUMB_F_Loop < c00_SCH.IntGet_cAANUMB_F_Count(); iAANUMB_F_Loop++)
            {
                cAANUMB = c00_SCH.ClsGet_cAANUMB_F(iAANUMB_F_Loop);
                sAANUMB = cAANUMB.StrAANUMB;

                for (int iAA_ABNUMB_Loop = 0; iAA_ABNUMB_Loop < cAANUMB.IGet_AA_ABNUMBs_Count(); iAA_ABNUMB_Loop++)
                {
                    cAA_ABNUMB = cAANUMB.CGet_AA_ABNUMB(iAA_ABNUMB_Loop);
                    sABNUMB = cAA_ABNUMB.StrABNUMB;

                    for (int iDay_Loop = 0; iDay_Loop < 5; iDay_Loop++)
                        for (int iHr_Loop = 0; iHr_Loop < iHrTo; iHr_Loop++)
                        {
                            // An hour with no subject has no row in the table, so free hours are
                            // simply absent.
                            cHour = cAA_ABNUMB.CGet_Hour(iDay_Loop, iHr_Loop);
                            if (cHour.StrADNUMB.Length == 0)
                                continue;

                            sADNUMB = cHour.StrADNUMB;
                            sAENUMB = cHour.StrAENUMB;
                            // Locked hours are stored as "Y" and unlocked ones as an empty string.
                            if (cHour.BoLocked) sLOCK = "Y"; else sLOCK = "";


                            // OleDb binds "?" markers by position, so the nine values passed below
                            // must follow the marker order. That order is item, sub-item, day,
                            // hour, subject, class, lock, creating user and creation date. For
                            // example, day 2, hour 5 is stored as the strings "2" and "5". The
                            // update columns get empty literals.
                            sCmdText = "INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK,AOUPDU,AOUPDD,AOCRTU,AOCRTD) " +
                                                                           "VALUES('F',?,?,?,?,?,?,?,'','',?,?)";
                            Exec_Insert(cmd, sCmdText, sAANUMB, sABNUMB, iDay_Loop.ToString(), iHr_Loop.ToString(), sADNUMB, sAENUMB, sLOCK, sBBUSER, DateTime.Now.ToString("yyyyMMdd"));
                        }

                    // The same walk over the second grid from CGet_Hour_OL. It fills CSASPT with
                    // rows of the same shape.
                    for (int iDay_Loop = 0; iDay_Loop < 5; iDay_Loop++)
                        for (int iHr_Loop = 0; iHr_Loop < iHrTo; iHr_Loop++)
                        {
                            cHour = cAA_ABNUMB.CGet_Hour_OL(iDay_Loop, iHr_Loop);
                            if (cHour.StrADNUMB.Length == 0)
                                continue;

                            sADNUMB = cHour.StrADNUMB;
                            sAENUMB = cHour.StrAENUMB;
                            if (cHour.BoLocked) sLOCK = "Y"; else sLOCK = "";

                            sCmdText = "INSERT INTO CSASPT (ASELAN,ASAANB,ASABNB,ASDAYB,ASHOUR,ASADNB,ASAENB,ASLOCK,ASUPDU,ASUPDD,ASCRTU,ASCRTD) " +
                                                                           "VALUES('F',?,?,?,?,?,?,?,'','',?,?)";

                            Exec_Insert(cmd, sCmdText, sAANUMB, sABNUMB, iDay_Loop.ToString(), iHr_Loop.ToString(), sADNUMB, sAENUMB, sLOCK, sBBUSER, DateTime.Now.ToString("yyyyMMdd"));

                        }

                }
            }

            // The same two walks for the "E" collection, with 'E' as the first column value.
            for (int iAANUMB_E_Loop = 0; iAANUMB_E_Loop < c00_SCH.IntGet_cAANUMB_E_Count(); iAANUMB_E_Loop++)
            {
                cAANUMB = c00_SCH.ClsGet_cAANUMB_E(iAANUMB_E_Loop);
                sAANUMB = cAANUMB.StrAANUMB;

                for (int iAA_ABNUMB_Loop = 0; iAA_ABNUMB_Loop < cAANUMB.IGet_AA_ABNUMBs_Count(); iAA_ABNUMB_Loop++)
                {
                    cAA_ABNUMB = cAANUMB.CGet_AA_ABNUMB(iAA_ABNUMB_Loop);
                    sABNUMB = cAA_ABNUMB.StrABNUMB;

                    for (int iDay_Loop = 0; iDay_Loop < 5; iDay_Loop++)
                        for (int iHr_Loop = 0; iHr_Loop < iHrTo; iHr_Loop++)
                        {
                            cHour = cAA_ABNUMB.CGet_Hour(iDay_Loop, iHr_Loop);
                            if (cHour.StrADNUMB.Length == 0)
                                continue;

                            sADNUMB = cHour.StrADNUMB;
                            sAENUMB = cHour.StrAENUMB;
                            if (cHour.BoLocked) sLOCK = "Y"; else sLOCK = "";

                            sCmdText = "INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK,AOUPDU,AOUPDD,AOCRTU,AOCRTD) " +
                                                                           "VALUES('E',?,?,?,?,?,?,?,'','',?,?)";

                            Exec_Insert(cmd, sCmdText, sAANUMB, sABNUMB, iDay_Loop.ToString(), iHr_Loop.ToString(), sADNUMB, sAENUMB, sLOCK, sBBUSER, DateTime.Now.ToString("yyyyMMdd"));
                        }

                    for (int iDay_Loop = 0; iDay_Loop < 5; iDay_Loop++)
                        for (int iHr_Loop = 0; iHr_Loop < iHrTo; iHr_Loop++)
                        {
                            cHour = cAA_ABNUMB.CGet_Hour_OL(iDay_Loop, iHr_Loop);
                            if (cHour.StrADNUMB.Length == 0)
                                continue;

                            sADNUMB = cHour.StrADNUMB;
                            sAENUMB = cHour.StrAENUMB;
                            if (cHour.BoLocked) sLOCK = "Y"; else sLOCK = "";

                            sCmdText = "INSERT INTO CSASPT (ASELAN,ASAANB,ASABNB,ASDAYB,ASHOUR,ASADNB,ASAENB,ASLOCK,ASUPDU,ASUPDD,ASCRTU,ASCRTD) " +
                                                                           "VALUES('E',?,?,?,?,?,?,?,'','',?,?)";

                            Exec_Insert(cmd, sCmdText, sAANUMB, sABNUMB, iDay_Loop.ToString(), iHr_Loop.ToString(), sADNUMB, sAENUMB, sLOCK, sBBUSER, DateTime.Now.ToString("yyyyMMdd"));

                        }
                }
            }

                // Commits only after both collections have been written, so readers never see the
                // tables half rebuilt.
                trans.Commit();
            }
            catch
            {
                // Rolls back the deletes together with any inserts done so far. The bare throw
                // then passes the original exception up with its stack trace unchanged.
                trans.Rollback();
                throw;
            }
            // The command and connection are disposed after a successful commit.
            cmd.Dispose();
            conn.Dispose();
        }
        /// <summary>
        /// Runs one statement on the shared command. psValues must be given in the same order as
        /// the "?" markers in sCmdText.
        /// </summary>
        void Exec_Insert(System.Data.OleDb.OleDbCommand cmd, string sCmdText, params string[] psValues)
        {
            cmd.CommandText = sCmdText;
            // The command is reused for every row, so the previous row's parameters must be
            // removed or they would pile up ahead of the new ones.
            cmd.Parameters.Clear();
            foreach (string sValue in psValues)
                cmd.Parameters.AddWithValue("?", sValue ?? "");
            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns false when day piDay already holds a listed code other than psAENUMB. It returns
        /// true when psAENUMB is not on the list or no such clash exists. When piDay and piDay_To
        /// differ, the hour piHr_Ignore is left out of the scan.
        /// </summary>
        bool BNISD_OK(int piDay, string psAENUMB, int piDay_To, int piHr_Ignore)
        {
            // The list is searched as plain text, not split into items. The space before the last
            // code does not affect a match.
            string sConfigTopic = "0000000009,0000000010, 0000000008";

            // Contains is a substring test. A code not found in the list needs no check, but an
            // empty psAENUMB counts as contained and goes on to the scan.
            if (sConfigTopic.Contains(psAENUMB) == false)
                return true;


            // Scans hours 0 to iHrTo_IS - 1 of piDay. The bound is the same decrypted iMaxHour
            // value used elsewhere.
            int iHrTo_IS = System.Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
            Cls00_Hour cHour;
            for (int iHr_IS = 0; iHr_IS < iHrTo_IS; iHr_IS++)
            {
                // The skipped hour applies only across days. When both days are the same, every
                // hour is scanned.
                if (piDay != piDay_To)
                    if (iHr_IS == piHr_Ignore)
                        continue;

                cHour = cAA_ABNUMB00.CGet_Hour(piDay, iHr_IS);
                // Hours the grid returns as null and hours without a class cannot clash.
                if (cHour == null)
                    continue;

                if (cHour.StrAENUMB.Length == 0)
                    continue;

                // The same code appearing again on that day is allowed.
                if (cHour.StrAENUMB == psAENUMB)
                    continue;

                // A different listed code on the same day is a clash. The scan stops at the first
                // one found.
                if (sConfigTopic.Contains(cHour.StrAENUMB) == true)
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Reads the code at day piDay_2, hour piHr_2 and returns false if day piDay already holds
        /// a different listed code. No hour is skipped in the scan.
        /// </summary>
        bool BNISD_OK(int piDay, int piDay_2, int piHr_2)
        {         
            string sConfigTopic = "0000000009,0000000010, 0000000008";



            // A null cell or an empty class at the source position means there is nothing to
            // check, so the result is true.
            Cls00_Hour cHour = cAA_ABNUMB00.CGet_Hour(piDay_2, piHr_2);

            if (cHour == null)
                return true;

            string sAENUMB = cHour.StrAENUMB;

            if (sAENUMB.Length == 0)
                return true;

            // Codes not found in the list text need no check.
            if (sConfigTopic.Contains(sAENUMB) == false)
                return true;


            int iHrTo_IS = System.Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
 
            // Scans every hour of piDay below the decrypted iMaxHour. It returns false at the
            // first hour holding a listed code different from sAENUMB.
            for (int iHr_IS = 0; iHr_IS < iHrTo_IS; iHr_IS++)
            {
                
                 cHour = cAA_ABNUMB00.CGet_Hour(piDay, iHr_IS);
                 if (cHour == null)
                     continue;

                 if (cHour.StrAENUMB.Length == 0)
                     continue;

                 if (cHour.StrAENUMB == sAENUMB)
                     continue;

                 if (sConfigTopic.Contains(cHour.StrAENUMB) == true)
                     return false;
            }

            return true;
        }
        /// <summary>
        /// Prints in the language chosen by the SwELAN switch.
        /// </summary>
        void BtnPrint_Click(object sender, EventArgs e)
        {
            string sLAN;

            // Unchecked gives "E" and checked gives "F", the same letters Save_Data00 writes into
            // AOELAN and ASELAN.
            if (SwELAN.Checked == false) sLAN = "E"; else sLAN = "F";
            Print00(sLAN);

        }

    }
}
