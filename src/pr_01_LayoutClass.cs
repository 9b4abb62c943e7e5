/*
 * Defines string-only row types for grid-shaped schedule data, and for each row type an empty List
 * subclass that serves as its named collection. Cls00_WSWH_H and cls00_ClasSched_H each lay out
 * two 5 by 8 grids as separately named properties, one per pair of a D digit 0–4 and an H digit
 * 0–7. Cls00_ClsCrsHrs_H and Cls00_TeachersSched_H hold numbered slots 00–09 plus a _TTL slot.
 * Every constructor sets each of its string properties to the empty string, so a fresh row never
 * returns null from a getter. Only Cls00_WSWH_H has logic beyond storage: two setters that turn a
 * (piDay, piHour) pair into one grid property, and no code here computes or checks a stored value.
 */
using System.Collections.Generic;

namespace VelleRix
{
    /// <summary>
    /// One row with three scalar strings and two 5 by 8 grids, StrAENAME_Dd_Hh and StrADNAME_Dd_Hh,
    /// spread over 80 separate properties. A grid cell can be written by its property name or
    /// through Set_AENAME and Set_ADNAME, which choose the property from two integer indexes.
    /// </summary>
    public class Cls00_WSWH_H
    {
        /// <summary>
        /// Sets all 83 string properties to "". Chained assignment gives every property on a line
        /// the same value, so order within a line has no effect. A property added to the class must
        /// also be added here, or it starts as null while its neighbours start as "".
        /// </summary>
        public Cls00_WSWH_H()
        {
            // The three scalar strings start empty, like the grid cells.
            StrFLAG = StrADNAME = StrADNUMB = "";
            // AENAME grid cells, two lines per D digit: H3 down to H0, then H7 down to H4.
            StrAENAME_D0_H3 = StrAENAME_D0_H2 = StrAENAME_D0_H1 = StrAENAME_D0_H0 = "";
            StrAENAME_D0_H7 = StrAENAME_D0_H6 = StrAENAME_D0_H5 = StrAENAME_D0_H4 = "";
            StrAENAME_D1_H3 = StrAENAME_D1_H2 = StrAENAME_D1_H1 = StrAENAME_D1_H0 = "";
            StrAENAME_D1_H7 = StrAENAME_D1_H6 = StrAENAME_D1_H5 = StrAENAME_D1_H4 = "";
            StrAENAME_D2_H3 = StrAENAME_D2_H2 = StrAENAME_D2_H1 = StrAENAME_D2_H0 = "";
            StrAENAME_D2_H7 = StrAENAME_D2_H6 = StrAENAME_D2_H5 = StrAENAME_D2_H4 = "";
            StrAENAME_D3_H3 = StrAENAME_D3_H2 = StrAENAME_D3_H1 = StrAENAME_D3_H0 = "";
            StrAENAME_D3_H7 = StrAENAME_D3_H6 = StrAENAME_D3_H5 = StrAENAME_D3_H4 = "";
            StrAENAME_D4_H3 = StrAENAME_D4_H2 = StrAENAME_D4_H1 = StrAENAME_D4_H0 = "";
            StrAENAME_D4_H7 = StrAENAME_D4_H6 = StrAENAME_D4_H5 = StrAENAME_D4_H4 = "";
            // The ADNAME grid is set with the same layout, two lines per D digit covering all
            // eight H cells.
            StrADNAME_D0_H3 = StrADNAME_D0_H2 = StrADNAME_D0_H1 = StrADNAME_D0_H0 = "";
            StrADNAME_D0_H7 = StrADNAME_D0_H6 = StrADNAME_D0_H5 = StrADNAME_D0_H4 = "";
            StrADNAME_D1_H3 = StrADNAME_D1_H2 = StrADNAME_D1_H1 = StrADNAME_D1_H0 = "";
            StrADNAME_D1_H7 = StrADNAME_D1_H6 = StrADNAME_D1_H5 = StrADNAME_D1_H4 = "";
            StrADNAME_D2_H3 = StrADNAME_D2_H2 = StrADNAME_D2_H1 = StrADNAME_D2_H0 = "";
            StrADNAME_D2_H7 = StrADNAME_D2_H6 = StrADNAME_D2_H5 = StrADNAME_D2_H4 = "";
            StrADNAME_D3_H3 = StrADNAME_D3_H2 = StrADNAME_D3_H1 = StrADNAME_D3_H0 = "";
            StrADNAME_D3_H7 = StrADNAME_D3_H6 = StrADNAME_D3_H5 = StrADNAME_D3_H4 = "";
            StrADNAME_D4_H3 = StrADNAME_D4_H2 = StrADNAME_D4_H1 = StrADNAME_D4_H0 = "";
            StrADNAME_D4_H7 = StrADNAME_D4_H6 = StrADNAME_D4_H5 = StrADNAME_D4_H4 = "";
        }
        #region "Declaration of Variables ~ Properties"

        /// <summary>
        /// StrADNUMB, StrADNAME and StrFLAG lie outside both grids, so neither setter method
        /// touches them and they change only by direct assignment.
        /// </summary>
        public string         StrADNUMB       { get; set; }
        public string         StrADNAME       { get; set; }        
        /// <summary>
        /// StrFLAG is a plain string like the rest, and nothing in the class limits or interprets
        /// its value.
        /// </summary>
        public string         StrFLAG         { get; set; }
        
        /// <summary>
        /// First grid: the digit after D equals the piDay value and the digit after H equals the
        /// piHour value passed to Set_AENAME, so piDay 2 with piHour 5 writes StrAENAME_D2_H5.
        /// </summary>
        public string         StrAENAME_D0_H0 { get; set; }            
        public string         StrAENAME_D0_H1 { get; set; }
        public string         StrAENAME_D0_H2 { get; set; }
        public string         StrAENAME_D0_H3 { get; set; }
        public string         StrAENAME_D0_H4 { get; set; }
        public string         StrAENAME_D0_H5 { get; set; }
        public string         StrAENAME_D0_H6 { get; set; }
        public string         StrAENAME_D0_H7 { get; set; }                        
        public string         StrAENAME_D1_H0 { get; set; }            
        public string         StrAENAME_D1_H1 { get; set; }
        public string         StrAENAME_D1_H2 { get; set; }
        public string         StrAENAME_D1_H3 { get; set; }
        public string         StrAENAME_D1_H4 { get; set; }
        public string         StrAENAME_D1_H5 { get; set; }
        public string         StrAENAME_D1_H6 { get; set; }
        public string         StrAENAME_D1_H7 { get; set; }                        
        public string         StrAENAME_D2_H0 { get; set; }            
        public string         StrAENAME_D2_H1 { get; set; }
        public string         StrAENAME_D2_H2 { get; set; }
        public string         StrAENAME_D2_H3 { get; set; }
        public string         StrAENAME_D2_H4 { get; set; }
        public string         StrAENAME_D2_H5 { get; set; }
        public string         StrAENAME_D2_H6 { get; set; }
        public string         StrAENAME_D2_H7 { get; set; }                        
        public string         StrAENAME_D3_H0 { get; set; }            
        public string         StrAENAME_D3_H1 { get; set; }
        public string         StrAENAME_D3_H2 { get; set; }
        public string         StrAENAME_D3_H3 { get; set; }
        public string         StrAENAME_D3_H4 { get; set; }
        public string         StrAENAME_D3_H5 { get; set; }
        public string         StrAENAME_D3_H6 { get; set; }
        public string         StrAENAME_D3_H7 { get; set; }                        
        public string         StrAENAME_D4_H0 { get; set; }            
        public string         StrAENAME_D4_H1 { get; set; }
        public string         StrAENAME_D4_H2 { get; set; }
        public string         StrAENAME_D4_H3 { get; set; }
        public string         StrAENAME_D4_H4 { get; set; }
        public string         StrAENAME_D4_H5 { get; set; }
        public string         StrAENAME_D4_H6 { get; set; }
        public string         StrAENAME_D4_H7 { get; set; }            
        
        /// <summary>
        /// Second grid, with the same index mapping, written by Set_ADNAME. The two grids are
        /// independent, so writing a cell in one never changes the matching cell in the other.
        /// </summary>
        public string         StrADNAME_D0_H0 { get; set; }            
        public string         StrADNAME_D0_H1 { get; set; }
        public string         StrADNAME_D0_H2 { get; set; }
        public string         StrADNAME_D0_H3 { get; set; }
        public string         StrADNAME_D0_H4 { get; set; }
        public string         StrADNAME_D0_H5 { get; set; }
        public string         StrADNAME_D0_H6 { get; set; }
        public string         StrADNAME_D0_H7 { get; set; }                        
        public string         StrADNAME_D1_H0 { get; set; }            
        public string         StrADNAME_D1_H1 { get; set; }
        public string         StrADNAME_D1_H2 { get; set; }
        public string         StrADNAME_D1_H3 { get; set; }
        public string         StrADNAME_D1_H4 { get; set; }
        public string         StrADNAME_D1_H5 { get; set; }
        public string         StrADNAME_D1_H6 { get; set; }
        public string         StrADNAME_D1_H7 { get; set; }                        
        public string         StrADNAME_D2_H0 { get; set; }            
        public string         StrADNAME_D2_H1 { get; set; }
        public string         StrADNAME_D2_H2 { get; set; }
        public string         StrADNAME_D2_H3 { get; set; }
        public string         StrADNAME_D2_H4 { get; set; }
        public string         StrADNAME_D2_H5 { get; set; }
        public string         StrADNAME_D2_H6 { get; set; }
        public string         StrADNAME_D2_H7 { get; set; }                        
        public string         StrADNAME_D3_H0 { get; set; }            
        public string         StrADNAME_D3_H1 { get; set; }
        public string         StrADNAME_D3_H2 { get; set; }
        public string         StrADNAME_D3_H3 { get; set; }
        public string         StrADNAME_D3_H4 { get; set; }
        public string         StrADNAME_D3_H5 { get; set; }
        public string         StrADNAME_D3_H6 { get; set; }
        public string         StrADNAME_D3_H7 { get; set; }                        
        public string         StrADNAME_D4_H0 { get; set; }            
        public string         StrADNAME_D4_H1 { get; set; }
        public string         StrADNAME_D4_H2 { get; set; }
        public string         StrADNAME_D4_H3 { get; set; }
        public string         StrADNAME_D4_H4 { get; set; }
        public string         StrADNAME_D4_H5 { get; set; }
        public string         StrADNAME_D4_H6 { get; set; }
        public string         StrADNAME_D4_H7 { get; set; }
        #endregion "Declaration of Variables ~ Properties"
        /// <summary>
        /// Writes psVal into the one StrAENAME cell chosen by piDay (0–4) and piHour (0–7), using a
        /// nested switch. A pair outside those ranges matches no case, so the call returns without
        /// changing anything or throwing; piDay 5 or piHour 8, for example, is ignored. psVal is
        /// stored as given, so passing null replaces the constructor's "" with null.
        /// </summary>
        public void Set_AENAME(int piDay, int piHour, string psVal)
        {
            // The outer switch picks the D row and the inner switch picks the H cell within that
            // row.
            switch (piDay)
            {
                case 0:
                    // The inner switch has no default, so an out-of-range piHour leaves all eight
                    // cells of the chosen row unchanged.
                    switch (piHour)
                    {
                        case 0: StrAENAME_D0_H0 = psVal; break;
                        case 1: StrAENAME_D0_H1 = psVal; break;
                        case 2: StrAENAME_D0_H2 = psVal; break;
                        case 3: StrAENAME_D0_H3 = psVal; break;
                        case 4: StrAENAME_D0_H4 = psVal; break;
                        case 5: StrAENAME_D0_H5 = psVal; break;
                        case 6: StrAENAME_D0_H6 = psVal; break;
                        case 7: StrAENAME_D0_H7 = psVal; break;
                    }
                    break;
                case 1:
                    switch (piHour)
                    {
                        case 0: StrAENAME_D1_H0 = psVal; break;
                        case 1: StrAENAME_D1_H1 = psVal; break;
                        case 2: StrAENAME_D1_H2 = psVal; break;
                        case 3: StrAENAME_D1_H3 = psVal; break;
                        case 4: StrAENAME_D1_H4 = psVal; break;
                        case 5: StrAENAME_D1_H5 = psVal; break;
                        case 6: StrAENAME_D1_H6 = psVal; break;
                        case 7: StrAENAME_D1_H7 = psVal; break;
                    }
                    break;
                case 2:
                    switch (piHour)
                    {
                        case 0: StrAENAME_D2_H0 = psVal; break;
                        case 1: StrAENAME_D2_H1 = psVal; break;
                        case 2: StrAENAME_D2_H2 = psVal; break;
                        case 3: StrAENAME_D2_H3 = psVal; break;
                        case 4: StrAENAME_D2_H4 = psVal; break;
                        case 5: StrAENAME_D2_H5 = psVal; break;
                        case 6: StrAENAME_D2_H6 = psVal; break;
                        case 7: StrAENAME_D2_H7 = psVal; break;
                    }
                    break;
                case 3:
                    switch (piHour)
                    {
                        case 0: StrAENAME_D3_H0 = psVal; break;
                        case 1: StrAENAME_D3_H1 = psVal; break;
                        case 2: StrAENAME_D3_H2 = psVal; break;
                        case 3: StrAENAME_D3_H3 = psVal; break;
                        case 4: StrAENAME_D3_H4 = psVal; break;
                        case 5: StrAENAME_D3_H5 = psVal; break;
                        case 6: StrAENAME_D3_H6 = psVal; break;
                        case 7: StrAENAME_D3_H7 = psVal; break;
                    }
                    break;
                case 4:
                    switch (piHour)
                    {
                        case 0: StrAENAME_D4_H0 = psVal; break;
                        case 1: StrAENAME_D4_H1 = psVal; break;
                        case 2: StrAENAME_D4_H2 = psVal; break;
                        case 3: StrAENAME_D4_H3 = psVal; break;
                        case 4: StrAENAME_D4_H4 = psVal; break;
                        case 5: StrAENAME_D4_H5 = psVal; break;
                        case 6: StrAENAME_D4_H6 = psVal; break;
                        case 7: StrAENAME_D4_H7 = psVal; break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same routing as Set_AENAME, but it writes the StrADNAME_Dd_Hh cells; for example, piDay
        /// 4 with piHour 0 writes StrADNAME_D4_H0. Each case target is written out by hand, so a
        /// case list edited here must be checked against the property names, because a wrong target
        /// would write a different cell without any error.
        /// </summary>
        public void Set_ADNAME(int piDay, int piHour, string psVal)
        {
            // Negative indexes also match no case, so they are ignored just like values above the
            // range.
            switch (piDay)
            {
                case 0:
                    switch (piHour)
                    {
                        case 0: StrADNAME_D0_H0 = psVal; break;
                        case 1: StrADNAME_D0_H1 = psVal; break;
                        case 2: StrADNAME_D0_H2 = psVal; break;
                        case 3: StrADNAME_D0_H3 = psVal; break;
                        case 4: StrADNAME_D0_H4 = psVal; break;
                        case 5: StrADNAME_D0_H5 = psVal; break;
                        case 6: StrADNAME_D0_H6 = psVal; break;
                        case 7: StrADNAME_D0_H7 = psVal; break;
                    }
                    break;
                case 1:
                    switch (piHour)
                    {
                        case 0: StrADNAME_D1_H0 = psVal; break;
                        case 1: StrADNAME_D1_H1 = psVal; break;
                        case 2: StrADNAME_D1_H2 = psVal; break;
                        case 3: StrADNAME_D1_H3 = psVal; break;
                        case 4: StrADNAME_D1_H4 = psVal; break;
                        case 5: StrADNAME_D1_H5 = psVal; break;
                        case 6: StrADNAME_D1_H6 = psVal; break;
                        case 7: StrADNAME_D1_H7 = psVal; break;
                    }
                    break;
                case 2:
                    switch (piHour)
                    {
                        case 0: StrADNAME_D2_H0 = psVal; break;
                        case 1: StrADNAME_D2_H1 = psVal; break;
                        case 2: StrADNAME_D2_H2 = psVal; break;
                        case 3: StrADNAME_D2_H3 = psVal; break;
                        case 4: StrADNAME_D2_H4 = psVal; break;
                        case 5: StrADNAME_D2_H5 = psVal; break;
                        case 6: StrADNAME_D2_H6 = psVal; break;
                        case 7: StrADNAME_D2_H7 = psVal; break;
                    }
                    break;
                case 3:
                    switch (piHour)
                    {
                        case 0: StrADNAME_D3_H0 = psVal; break;
                        case 1: StrADNAME_D3_H1 = psVal; break;
                        case 2: StrADNAME_D3_H2 = psVal; break;
                        case 3: StrADNAME_D3_H3 = psVal; break;
                        case 4: StrADNAME_D3_H4 = psVal; break;
                        case 5: StrADNAME_D3_H5 = psVal; break;
                        case 6: StrADNAME_D3_H6 = psVal; break;
                        case 7: StrADNAME_D3_H7 = psVal; break;
                    }
                    break;
                case 4:
                    switch (piHour)
                    {
                        case 0: StrADNAME_D4_H0 = psVal; break;
                        case 1: StrADNAME_D4_H1 = psVal; break;
                        case 2: StrADNAME_D4_H2 = psVal; break;
                        case 3: StrADNAME_D4_H3 = psVal; break;
                        case 4: StrADNAME_D4_H4 = psVal; break;
                        case 5: StrADNAME_D4_H5 = psVal; break;
                        case 6: StrADNAME_D4_H6 = psVal; break;
                        case 7: StrADNAME_D4_H7 = psVal; break;
                    }
                    break;
            }           
        }
    }
    /// <summary>
    /// Named list of Cls00_ClsCrsHrs_H rows. It adds no members, so it behaves exactly like
    /// List&lt;Cls00_ClsCrsHrs_H&gt;: it starts empty and keeps rows in insertion order.
    /// </summary>
    public class Cls00_ClsCrsHrs : List<Cls00_ClsCrsHrs_H>
    {
        /// <summary>
        /// The empty body runs the base List parameterless constructor, giving an empty list.
        /// </summary>
        public Cls00_ClsCrsHrs()
        {
        }
    }
    
    /// <summary>
    /// Row with two identifying strings, StrAENUMB and StrAENAME, and eleven slots: StrAFHRSB00
    /// through StrAFHRSB09 plus StrAFHRSB_TTL. No code here relates the slots to each other, so
    /// StrAFHRSB_TTL holds whatever is assigned and is not kept in step with the numbered slots.
    /// </summary>
    public class Cls00_ClsCrsHrs_H
    {
        /// <summary>
        /// All 13 properties start as "", so a new row reads as blank rather than null.
        /// </summary>
        public Cls00_ClsCrsHrs_H()
        {
            StrAENAME = StrAENUMB = "";
            // Slots 00–04 are set on this line and 05–09 on the next, ten in all.
            StrAFHRSB04 = StrAFHRSB03 = StrAFHRSB02 = StrAFHRSB01 = StrAFHRSB00 = "";
            StrAFHRSB09 = StrAFHRSB08 = StrAFHRSB07 = StrAFHRSB06 = StrAFHRSB05 = "";
            // _TTL is set apart from the numbered slots because it is not part of the 00–09 run.
            StrAFHRSB_TTL = "";
        }

        #region "Declaration of Variables ~ Properties"
        public string         StrAENUMB       { get; set; }
        public string         StrAENAME       { get; set; }        
        /// <summary>
        /// There is no indexer or setter method, so each numbered slot is reached only through its
        /// own property name.
        /// </summary>
        public string         StrAFHRSB00     { get; set; }
        public string         StrAFHRSB01     { get; set; }
        public string         StrAFHRSB02     { get; set; }        
        public string         StrAFHRSB03     { get; set; }
        public string         StrAFHRSB04     { get; set; }
        public string         StrAFHRSB05     { get; set; }        
        public string         StrAFHRSB06     { get; set; }
        public string         StrAFHRSB07     { get; set; }
        public string         StrAFHRSB08     { get; set; }        
        public string         StrAFHRSB09     { get; set; }
        public string         StrAFHRSB_TTL   { get; set; }
        #endregion "Declaration of Variables ~ Properties" 
    }
    
    /// <summary>
    /// Named list of Cls00_TeachersSched_H rows with no members of its own, so all List behaviour
    /// is unchanged.
    /// </summary>
    public class Cls00_TeachersSched : List<Cls00_TeachersSched_H>
    {
        public Cls00_TeachersSched()
        {
        } 
    }
    
    /// <summary>
    /// Row with four identifying strings, two parallel sets of ten numbered slots (StrAHHRSB00–09
    /// and StrABNAME00–09), a StrAHHRSB_TTL slot, and the strings StrTop_None and StrBottom_None.
    /// Slots with the same number in the two sets pair up by name only, and nothing here links or
    /// checks them.
    /// </summary>
    public class Cls00_TeachersSched_H
    {        
        /// <summary>
        /// Sets all 27 properties to "".
        /// </summary>
        public Cls00_TeachersSched_H()
        {
            StrADNUMB = StrADNAME = "";
            StrAENUMB = StrAENAME = "";
            // StrAHHRSB00–09, split over two lines.
            StrAHHRSB04 = StrAHHRSB03 = StrAHHRSB02 = StrAHHRSB01 = StrAHHRSB00 = "";
            StrAHHRSB09 = StrAHHRSB08 = StrAHHRSB07 = StrAHHRSB06 = StrAHHRSB05 = "";
            // StrABNAME00–09, split the same way as the StrAHHRSB slots so the numbers line up.
            StrABNAME04 = StrABNAME03 = StrABNAME02 = StrABNAME01 = StrABNAME00 = "";
            StrABNAME09 = StrABNAME08 = StrABNAME07 = StrABNAME06 = StrABNAME05 = "";
            // The _TTL slot gets its own line and is not derived from the numbered slots.
            StrAHHRSB_TTL = "";
            // These two are declared last but are set here too, so every property is non-null
            // after construction.
            StrTop_None = StrBottom_None = "";            
        }

        #region "Declaration of Variables ~ Properties"
        /// <summary>
        /// The ADNUMB/ADNAME and AENUMB/AENAME pairs use the same prefixes as other rows in this
        /// file, but the shared names create no link between the types in code.
        /// </summary>
        public string StrADNUMB   { get; set; }
        public string StrADNAME   { get; set; }        
        public string StrAENUMB   { get; set; }
        public string StrAENAME   { get; set; }        
        public string StrAHHRSB00 { get; set; }
        public string StrAHHRSB01 { get; set; }
        public string StrAHHRSB02 { get; set; }        
        public string StrAHHRSB03 { get; set; }
        public string StrAHHRSB04 { get; set; }
        public string StrAHHRSB05 { get; set; }        
        public string StrAHHRSB06 { get; set; }
        public string StrAHHRSB07 { get; set; }
        public string StrAHHRSB08 { get; set; }        
        public string StrAHHRSB09 { get; set; }
        /// <summary>
        /// The ABNAME set mirrors the AHHRSB set index by index, so StrABNAME00 pairs by number
        /// with StrAHHRSB00.
        /// </summary>
        public string StrABNAME00 { get; set; }
        public string StrABNAME01 { get; set; }
        public string StrABNAME02 { get; set; }        
        public string StrABNAME03 { get; set; }
        public string StrABNAME04 { get; set; }
        public string StrABNAME05 { get; set; }        
        public string StrABNAME06 { get; set; }
        public string StrABNAME07 { get; set; }
        public string StrABNAME08 { get; set; }        
        public string StrABNAME09 { get; set; }
        /// <summary>
        /// Holds whatever is assigned, because nothing here computes it from StrAHHRSB00–09.
        /// </summary>
        public string StrAHHRSB_TTL { get; set; }        
        /// <summary>
        /// Declared in bottom-then-top order, opposite to the constructor; the order has no effect.
        /// </summary>
        public string StrBottom_None { get; set; }
        public string StrTop_None { get; set; }
        #endregion "Declaration of Variables ~ Properties"
    }
    
    /// <summary>
    /// Named list of cls00_ClasSched_H rows that, like the other list types, adds nothing to
    /// List&lt;T&gt;.
    /// </summary>
    public class cls00_ClasSched : List<cls00_ClasSched_H>
    {
        public cls00_ClasSched()
        {
        }
    }
    
    /// <summary>
    /// Row keyed by StrAA_ABNUMB and StrAA_ABNAME with two 5 by 8 grids, StrADNAME_DdHh and
    /// StrAENAME_DdHh, 82 properties in all. Unlike Cls00_WSWH_H it has no setter methods, and its
    /// grid names leave out the underscore between D and H (D0H0, not D0_H0). Any code that builds
    /// property names as strings must therefore use the right pattern for each type.
    /// </summary>
    public class cls00_ClasSched_H
    {
        /// <summary>
        /// Every one of the 82 properties starts as "".
        /// </summary>
        public cls00_ClasSched_H()
        {
            // The two scalar strings are set first, then one line per grid row.
            StrAA_ABNUMB = StrAA_ABNAME = "";
            // ADNAME grid: one line per D digit, with H0 through H7 in order.
            StrADNAME_D0H0 = StrADNAME_D0H1 = StrADNAME_D0H2 = StrADNAME_D0H3 = StrADNAME_D0H4 = StrADNAME_D0H5 = StrADNAME_D0H6 = StrADNAME_D0H7 = "";
            StrADNAME_D1H0 = StrADNAME_D1H1 = StrADNAME_D1H2 = StrADNAME_D1H3 = StrADNAME_D1H4 = StrADNAME_D1H5 = StrADNAME_D1H6 = StrADNAME_D1H7 = "";
            StrADNAME_D2H0 = StrADNAME_D2H1 = StrADNAME_D2H2 = StrADNAME_D2H3 = StrADNAME_D2H4 = StrADNAME_D2H5 = StrADNAME_D2H6 = StrADNAME_D2H7 = "";
            StrADNAME_D3H0 = StrADNAME_D3H1 = StrADNAME_D3H2 = StrADNAME_D3H3 = StrADNAME_D3H4 = StrADNAME_D3H5 = StrADNAME_D3H6 = StrADNAME_D3H7 = "";
            StrADNAME_D4H0 = StrADNAME_D4H1 = StrADNAME_D4H2 = StrADNAME_D4H3 = StrADNAME_D4H4 = StrADNAME_D4H5 = StrADNAME_D4H6 = StrADNAME_D4H7 = "";
            // AENAME grid, with the same one-line-per-D layout; every cell gets the same empty
            // value, so the order of the lines does not matter.
            StrAENAME_D0H0 = StrAENAME_D0H1 = StrAENAME_D0H2 = StrAENAME_D0H3 = StrAENAME_D0H4 = StrAENAME_D0H5 = StrAENAME_D0H6 = StrAENAME_D0H7 = "";
            StrAENAME_D1H0 = StrAENAME_D1H1 = StrAENAME_D1H2 = StrAENAME_D1H3 = StrAENAME_D1H4 = StrAENAME_D1H5 = StrAENAME_D1H6 = StrAENAME_D1H7 = "";
            StrAENAME_D2H0 = StrAENAME_D2H1 = StrAENAME_D2H2 = StrAENAME_D2H3 = StrAENAME_D2H4 = StrAENAME_D2H5 = StrAENAME_D2H6 = StrAENAME_D2H7 = "";
            StrAENAME_D3H0 = StrAENAME_D3H1 = StrAENAME_D3H2 = StrAENAME_D3H3 = StrAENAME_D3H4 = StrAENAME_D3H5 = StrAENAME_D3H6 = StrAENAME_D3H7 = "";
            StrAENAME_D4H0 = StrAENAME_D4H1 = StrAENAME_D4H2 = StrAENAME_D4H3 = StrAENAME_D4H4 = StrAENAME_D4H5 = StrAENAME_D4H6 = StrAENAME_D4H7 = "";
        }

        #region "Declaration of Variables ~ Properties"
        /// <summary>
        /// StrAA_ABNUMB and StrAA_ABNAME are the only scalar properties; every other property
        /// belongs to a grid.
        /// </summary>
        public string StrAA_ABNUMB     { get; set; }
        public string StrAA_ABNAME     { get; set; }        
        /// <summary>
        /// Cell naming: the digit after D runs 0–4 and the digit after H runs 0–7, eight cells per
        /// D digit.
        /// </summary>
        public string StrADNAME_D0H0   { get; set; }
        public string StrADNAME_D0H1   { get; set; }
        public string StrADNAME_D0H2   { get; set; }
        public string StrADNAME_D0H3   { get; set; }
        public string StrADNAME_D0H4   { get; set; }
        public string StrADNAME_D0H5   { get; set; }
        public string StrADNAME_D0H6   { get; set; }
        public string StrADNAME_D0H7   { get; set; }        
        public string StrADNAME_D1H0   { get; set; }
        public string StrADNAME_D1H1   { get; set; }
        public string StrADNAME_D1H2   { get; set; }
        public string StrADNAME_D1H3   { get; set; }
        public string StrADNAME_D1H4   { get; set; }
        public string StrADNAME_D1H5   { get; set; }
        public string StrADNAME_D1H6   { get; set; }
        public string StrADNAME_D1H7   { get; set; }        
        public string StrADNAME_D2H0   { get; set; }
        public string StrADNAME_D2H1   { get; set; }
        public string StrADNAME_D2H2   { get; set; }
        public string StrADNAME_D2H3   { get; set; }
        public string StrADNAME_D2H4   { get; set; }
        public string StrADNAME_D2H5   { get; set; }
        public string StrADNAME_D2H6   { get; set; }
        public string StrADNAME_D2H7   { get; set; }        
        public string StrADNAME_D3H0   { get; set; }
        public string StrADNAME_D3H1   { get; set; }
        public string StrADNAME_D3H2   { get; set; }
        public string StrADNAME_D3H3   { get; set; }
        public string StrADNAME_D3H4   { get; set; }
        public string StrADNAME_D3H5   { get; set; }
        public string StrADNAME_D3H6   { get; set; }
        public string StrADNAME_D3H7   { get; set; }        
        public string StrADNAME_D4H0   { get; set; }
        public string StrADNAME_D4H1   { get; set; }
        public string StrADNAME_D4H2   { get; set; }
        public string StrADNAME_D4H3   { get; set; }
        public string StrADNAME_D4H4   { get; set; }
        public string StrADNAME_D4H5   { get; set; }
        public string StrADNAME_D4H6   { get; set; }
        public string StrADNAME_D4H7   { get; set; }        
        /// <summary>
        /// Second grid, independent of the first: assigning StrAENAME_D1H3 leaves StrADNAME_D1H3
        /// unchanged.
        /// </summary>
        public string StrAENAME_D0H0   { get; set; }
        public string StrAENAME_D0H1   { get; set; }
        public string StrAENAME_D0H2   { get; set; }
        public string StrAENAME_D0H3   { get; set; }
        public string StrAENAME_D0H4   { get; set; }
        public string StrAENAME_D0H5   { get; set; }
        public string StrAENAME_D0H6   { get; set; }
        public string StrAENAME_D0H7   { get; set; }        
        public string StrAENAME_D1H0   { get; set; }
        public string StrAENAME_D1H1   { get; set; }
        public string StrAENAME_D1H2   { get; set; }
        public string StrAENAME_D1H3   { get; set; }
        public string StrAENAME_D1H4   { get; set; }
        public string StrAENAME_D1H5   { get; set; }
        public string StrAENAME_D1H6   { get; set; }
        public string StrAENAME_D1H7   { get; set; }        
        public string StrAENAME_D2H0   { get; set; }
        public string StrAENAME_D2H1   { get; set; }
        public string StrAENAME_D2H2   { get; set; }
        public string StrAENAME_D2H3   { get; set; }
        public string StrAENAME_D2H4   { get; set; }
        public string StrAENAME_D2H5   { get; set; }
        public string StrAENAME_D2H6   { get; set; }
        public string StrAENAME_D2H7   { get; set; }        
        public string StrAENAME_D3H0   { get; set; }
        public string StrAENAME_D3H1   { get; set; }
        public string StrAENAME_D3H2   { get; set; }
        public string StrAENAME_D3H3   { get; set; }
        public string StrAENAME_D3H4   { get; set; }
        public string StrAENAME_D3H5   { get; set; }
        public string StrAENAME_D3H6   { get; set; }
        public string StrAENAME_D3H7   { get; set; }        
        public string StrAENAME_D4H0   { get; set; }
        public string StrAENAME_D4H1   { get; set; }
        public string StrAENAME_D4H2   { get; set; }
        public string StrAENAME_D4H3   { get; set; }
        public string StrAENAME_D4H4   { get; set; }
        public string StrAENAME_D4H5   { get; set; }
        public string StrAENAME_D4H6   { get; set; }
        public string StrAENAME_D4H7   { get; set; }
        #endregion "Declaration of Variables ~ Properties" 
    }

    /// <summary>
    /// Named list of cls00_Sched_A_H items with no members of its own; it starts empty and keeps
    /// all List behaviour.
    /// </summary>
    public class cls00_Sched_A : List<cls00_Sched_A_H>
    {
        public cls00_Sched_A()
        {
        }
    }
}
