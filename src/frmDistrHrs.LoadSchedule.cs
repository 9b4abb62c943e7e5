/*
 * Builds the in-memory schedule model c00_SCH from an OLE DB database, running a matching pair of
 * queries for the two education levels 'F' and 'E'. Fill_Class00 clears the model and then loads
 * in a fixed order: AANUMB groups, the AA_ABNUMB entries under each group, the TeacherCG pairings
 * under each entry along with one teacher list shared by both levels, teacher marks, placed hours
 * and lessons, free-hour totals and class marks. Each step finds its parent objects by keys loaded
 * in an earlier step, so a row whose parent was not loaded is skipped. After the connection is
 * released, the hours of each entry are ranked per day by how many teacher marks fall on them.
 * Last, the images the model draws with are attached.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CS_Controls;
using System.Data.OleDb;
using System.Configuration;
using System.Data.Common;
using System.Drawing.Imaging;
using Microsoft.Win32;
using Krypton.Toolkit;

namespace VelleRix
{
    public partial class frmDistrHrs : Form
    {
        #region mThree Functions
        /// <summary>
        /// Rebuilds c00_SCH from the database. Because of the load order inside, no step can be
        /// moved ahead of the step that loads its parents. It also uses Rect00's current size to
        /// scale the None image at the end.
        /// </summary>
        private void Fill_Class00()
        {
            int i00;
            int i01;
            int i02;
            int j00;
            int iDay;
            int iHr;
            int iColr;
            int iIndx;
            int iAANUMB_IndX;
            int iABNUMB_IndX;
            // The model is cleared before loading, so the index lookups and duplicate checks below
            // only match objects added during this call.
            c00_SCH.Clear();
            Cls00_AANUMB clsAA;
            Cls00_AA_ABNUMB clsAAB;

            // AANUMB's THAT ARE ACTUALLY USED
            string sConStr = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            // One connection and one command object serve every query in the method. Each reader
            // is therefore closed before the command runs again, because an OLE DB connection
            // serves only one open reader at a time.
            OleDbConnection con00 = new OleDbConnection(sConStr);
            con00.Open();
            OleDbCommand cmmd00 = con00.CreateCommand();
            String sCmmd;

            // AANUMB's THAT ARE ACTUALLY USED FOR EDUCATION LEVEL = 'F'
            // AARecord

            sCmmd = "SELECT DISTINCT TRIM(AANSHO)AS F00,AANUMB,AACODE,AAPRIO" +
                " FROM (CSACPT" +
                " LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN AND CSACPT.ACAANB=CSAAPT.AANUMB)" +
                " LEFT JOIN CSABPT ON CSACPT.ACABNB=CSABPT.ABNUMB" +
                " WHERE AAELAN='F' GROUP BY TRIM(AANSHO),AANUMB,AACODE,AAPRIO ORDER BY AAPRIO";
            // Only groups referenced by level 'F' rows of CSACPT are returned. GROUP BY with
            // DISTINCT yields one row per group. ORDER BY AAPRIO fixes the order in which groups
            // are added, and that is also the order the index loops further down visit them.
            cmmd00.CommandText = sCmmd;

            OleDbDataReader dr00 = cmmd00.ExecuteReader();

            while (dr00.Read())
            {
                // Values are read by column name, converted with ToString and trimmed, so padded
                // text fields are stored without surrounding spaces. F00 is the trimmed AANSHO.
                string sAANumb = dr00.GetValue(dr00.GetOrdinal("AANUMB")).ToString().Trim();
                string sAAName = dr00.GetValue(dr00.GetOrdinal("F00")).ToString().Trim();

                clsAA = new Cls00_AANUMB { StrAANUMB = sAANumb, StrAANAME = sAAName };
                // Level 'F' groups go into their own list. Every level 'F' lookup below searches
                // only this list, so the same group number can exist separately at each level.
                c00_SCH.Add_cAANUMB_F(clsAA);
            }
            dr00.Close();

            // AANUMB's THAT ARE ACTUALLY USED FOR EDUCATION LEVEL = 'E'
            sCmmd = "SELECT  DISTINCT TRIM(AANSHO)AS F00,AANUMB,AACODE,AAPRIO" +
                " FROM (CSACPT" +
                " LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN AND CSACPT.ACAANB=CSAAPT.AANUMB)" +
                " LEFT JOIN CSABPT ON CSACPT.ACABNB=CSABPT.ABNUMB" +
                " WHERE AAELAN='E' GROUP BY TRIM(AANSHO),AANUMB,AACODE,AAPRIO ORDER BY AAPRIO";
            cmmd00.CommandText = sCmmd;

            dr00 = cmmd00.ExecuteReader();

            while (dr00.Read())
            {
                string sAANumb = dr00.GetValue(dr00.GetOrdinal("AANUMB")).ToString().Trim();
                string sAAName = dr00.GetValue(dr00.GetOrdinal("F00")).ToString().Trim();

                clsAA = new Cls00_AANUMB { StrAANUMB = sAANumb, StrAANAME = sAAName };
                // Level 'E' groups are kept in the separate 'E' list, which the level 'E' loops
                // below search.
                c00_SCH.Add_cAANUMB_E(clsAA);
            }
            dr00.Close();

            // AA_ABNUMB's THAT ARE ACTUALLY USED FOR EDUCATION LEVEL = 'F'
            // CPCRecord

            sCmmd = "SELECT ACAANB,ACABNB,ACCNAM,TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM))) AS F00" +
                " FROM (CSACPT" +
                " LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN AND CSACPT.ACAANB=CSAAPT.AANUMB)" +
                " LEFT JOIN CSABPT ON CSACPT.ACABNB=CSABPT.ABNUMB" +
                " WHERE ACELAN='F' ORDER BY ACAANB,ACABNB";
            // F00 chooses the entry name from the database. It is ACABNM when that is neither NULL
            // nor empty, and otherwise ABNAME from CSABPT. Rows are sorted by group number, then
            // entry number.
            cmmd00.CommandText = sCmmd;

            dr00 = cmmd00.ExecuteReader();

            while (dr00.Read())
            {
                string sAANUMB = dr00.GetValue(dr00.GetOrdinal("ACAANB")).ToString().Trim();
                string sABNUMB = dr00.GetValue(dr00.GetOrdinal("ACABNB")).ToString().Trim();
                // A row whose group did not come back from the first query is dropped, so it never
                // produces an entry.
                iAANUMB_IndX = c00_SCH.IntGet_cAANUMB_F_Indx(sAANUMB);
                if (iAANUMB_IndX < 0) continue;
                clsAA = c00_SCH.ClsGet_cAANUMB_F(iAANUMB_IndX);
                iABNUMB_IndX = clsAA.IGet_AA_ABNUMB_Indx(sABNUMB);
                // Only the first row for each entry number within a group creates an entry. Later
                // rows with the same ACABNB in that group are ignored, including their names.
                if (iABNUMB_IndX < 0)
                {
                    string sABNAME = dr00.GetValue(dr00.GetOrdinal("ACCNAM")).ToString().Trim();
                    // Name precedence is ACCNAM when it is non-empty, otherwise F00. Example: with
                    // ACCNAM empty, ACABNM NULL and ABNAME 'X1', the entry is named 'X1'.
                    if (sABNAME.Length == 0) sABNAME = dr00.GetValue(dr00.GetOrdinal("F00")).ToString().Trim();
                    clsAAB = new Cls00_AA_ABNUMB { StrABNUMB = sABNUMB, StrABNAME = sABNAME, StrAANUMB = sAANUMB, StrAANAME = clsAA.StrAANAME };
                    clsAA.Add_cAA_ABNUMB(clsAAB);
                }
            }
            dr00.Close();

            // AA_ABNUMB's THAT ARE ACTUALLY USED FOR EDUCATION LEVEL = 'E'
            sCmmd = "SELECT ACAANB,ACABNB,ACCNAM,TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM))) AS F00" +
                " FROM CSACPT" +
                " LEFT JOIN CSABPT ON CSACPT.ACABNB=CSABPT.ABNUMB" +
                " WHERE ACELAN='E' ORDER BY ACAANB,ACABNB";
            // The level 'E' entry query reads only CSACPT and CSABPT. Unknown groups are still
            // filtered out by the lookup in the level 'E' group list a few lines below.
            cmmd00.CommandText = sCmmd;

            dr00 = cmmd00.ExecuteReader();

            while (dr00.Read())
            {
                string sAANUMB = dr00.GetValue(dr00.GetOrdinal("ACAANB")).ToString().Trim();
                string sABNUMB = dr00.GetValue(dr00.GetOrdinal("ACABNB")).ToString().Trim();
                // This applies the same rules as the level 'F' loop: an unknown group is skipped,
                // and the first row per entry number wins.
                iAANUMB_IndX = c00_SCH.IntGet_cAANUMB_E_Indx(sAANUMB);
                if (iAANUMB_IndX < 0) continue;
                clsAA = c00_SCH.ClsGet_cAANUMB_E(iAANUMB_IndX);
                iABNUMB_IndX = clsAA.IGet_AA_ABNUMB_Indx(sABNUMB);
                if (iABNUMB_IndX < 0)
                {
                    string sABNAME = dr00.GetValue(dr00.GetOrdinal("ACCNAM")).ToString().Trim();
                    if (sABNAME.Length == 0) sABNAME = dr00.GetValue(dr00.GetOrdinal("F00")).ToString().Trim();
                    clsAAB = new Cls00_AA_ABNUMB { StrABNUMB = sABNUMB, StrABNAME = sABNAME, StrAANUMB = sAANUMB, StrAANAME = clsAA.StrAANAME };
                    clsAA.Add_cAA_ABNUMB(clsAAB);
                }
            }
            dr00.Close();

            // TeacherCG's

            // TeacherCG's THAT ARE ACTUALLY USED FOR EDUCATION LEVEL = 'F'
            string fADSHRT = "SWITCH(ADSHRT='',TRIM(ADNAME)+' '+TRIM(ADLAST),True,TRIM(ADSHRT))";
            // F_ADSHRT is the teacher's display name. When ADSHRT is empty it is the trimmed
            // ADNAME and ADLAST joined by one space; otherwise it is the trimmed ADSHRT.
            // ISNULL(ADNAME)=false drops rows whose AHADNB has no CSADPT record. Within each
            // entry, rows arrive sorted by hours descending (VAL turns the AHHRSB text into a
            // number), then by name.
            sCmmd = "SELECT AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB,ADNAME,ADLAST,ADSHRT," + fADSHRT + " AS F_ADSHRT,AENAME,AESHRT" +
                " FROM (CSAHPT" +
                " LEFT JOIN CSADPT ON CSAHPT.AHADNB=CSADPT.ADNUMB)" +
                " LEFT JOIN CSAEPT ON CSAHPT.AHAENB=CSAEPT.AENUMB" +
                " WHERE AHELAN='F' AND ISNULL(ADNAME)=false ORDER BY AHAANB,AHABNB,VAL(AHHRSB) DESC,ADNAME";
            cmmd00.CommandText = sCmmd;

            dr00 = cmmd00.ExecuteReader();

            while (dr00.Read())
            {
                string sAANUMB = dr00.GetValue(dr00.GetOrdinal("AHAANB")).ToString().Trim();
                string sABNUMB = dr00.GetValue(dr00.GetOrdinal("AHABNB")).ToString().Trim();
                // A pairing is kept only when both its group and its entry were loaded above. Rows
                // for groups or entries that CSACPT does not list are skipped.
                iAANUMB_IndX = c00_SCH.IntGet_cAANUMB_F_Indx(sAANUMB);
                if (iAANUMB_IndX < 0) continue;

                clsAA = c00_SCH.ClsGet_cAANUMB_F(iAANUMB_IndX);
                iABNUMB_IndX = clsAA.IGet_AA_ABNUMB_Indx(sABNUMB);
                if (iABNUMB_IndX < 0) continue;

                clsAAB = clsAA.CGet_AA_ABNUMB(iABNUMB_IndX);

                string sADNUMB = dr00.GetValue(dr00.GetOrdinal("AHADNB")).ToString().Trim();
                string sAENUMB = dr00.GetValue(dr00.GetOrdinal("AHAENB")).ToString().Trim();

                // A teacher and AENUMB pair is added to an entry only once. Because of the
                // hours-descending sort, the row that is kept for a repeated pair is the one with
                // the most hours.
                iColr = clsAAB.IGet_TeacherCGIndx(sADNUMB, sAENUMB);
                if (iColr >= 0) continue;

                string sADNAME = dr00.GetValue(dr00.GetOrdinal("F_ADSHRT")).ToString().Trim();
                string sAENAME = dr00.GetValue(dr00.GetOrdinal("AESHRT")).ToString().Trim();
                string Ahhrsb = dr00.GetValue(dr00.GetOrdinal("AHHRSB")).ToString().Trim();

                // DecAHHRSB stores the AHHRSB text after conversion by cls_Static.DecValue. It is
                // the number of hours this pairing is meant to receive.
                Cls00_TeacherCG clsTCG = new Cls00_TeacherCG
                {
                    StrADNUMB = sADNUMB,
                    StrADNAME = sADNAME,
                    StrAENUMB = sAENUMB,
                    StrAENAME = sAENAME,
                    DecAHHRSB = cls_Static.DecValue(Ahhrsb)
                };

                clsAAB.Add_clsTeacherCG(clsTCG);

                // COLLECT ALL THE TEACHERS INTO THE CLASS
                int iIndxT = c00_SCH.IntGet_TeacherIndx(sADNUMB);
                // The teacher list is keyed by ADNUMB alone and is shared by both levels. The name
                // stored is the one from the first row seen for that teacher, and the level 'F'
                // loop runs first.
                if (iIndxT >= 0) continue;

                Cls00_Teacher clsTeacher = new Cls00_Teacher { StrADNUMB = sADNUMB, StrADNAME = sADNAME };
                c00_SCH.Add_Teacher(clsTeacher);
            }
            dr00.Close();


            // TeacherCG's THAT ARE ACTUALLY USED FOR EDUCATION LEVEL = 'E'
            sCmmd = "SELECT AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB,ADNAME,ADLAST,ADSHRT," + fADSHRT + " AS F_ADSHRT,AENAME,AESHRT" +
                " FROM (CSAHPT" +
                " LEFT JOIN CSADPT ON CSAHPT.AHADNB=CSADPT.ADNUMB)" +
                " LEFT JOIN CSAEPT ON CSAHPT.AHAENB=CSAEPT.AENUMB" +
                " WHERE AHELAN='E' AND ISNULL(ADNAME)=false ORDER BY AHAANB,AHABNB,VAL(AHHRSB) DESC,ADNAME";
            cmmd00.CommandText = sCmmd;

            dr00 = cmmd00.ExecuteReader();

            while (dr00.Read())
            {
                string sAANUMB = dr00.GetValue(dr00.GetOrdinal("AHAANB")).ToString().Trim();
                string sABNUMB = dr00.GetValue(dr00.GetOrdinal("AHABNB")).ToString().Trim();
                iAANUMB_IndX = c00_SCH.IntGet_cAANUMB_E_Indx(sAANUMB);
                if (iAANUMB_IndX < 0) continue;

                clsAA = c00_SCH.ClsGet_cAANUMB_E(iAANUMB_IndX);
                iABNUMB_IndX = clsAA.IGet_AA_ABNUMB_Indx(sABNUMB);
                if (iABNUMB_IndX < 0) continue;

                clsAAB = clsAA.CGet_AA_ABNUMB(iABNUMB_IndX);

                string sADNUMB = dr00.GetValue(dr00.GetOrdinal("AHADNB")).ToString().Trim();
                string sAENUMB = dr00.GetValue(dr00.GetOrdinal("AHAENB")).ToString().Trim();

                // The same pairing rules apply as at level 'F'. Teachers already collected by the
                // level 'F' loop are not added again.
                iColr = clsAAB.IGet_TeacherCGIndx(sADNUMB, sAENUMB);
                if (iColr >= 0) continue;

                string sADNAME = dr00.GetValue(dr00.GetOrdinal("F_ADSHRT")).ToString().Trim();
                string sAENAME = dr00.GetValue(dr00.GetOrdinal("AESHRT")).ToString().Trim();
                string Ahhrsb = dr00.GetValue(dr00.GetOrdinal("AHHRSB")).ToString().Trim();

                Cls00_TeacherCG clsTCG = new Cls00_TeacherCG
                {
                    StrADNUMB = sADNUMB,
                    StrADNAME = sADNAME,
                    StrAENUMB = sAENUMB,
                    StrAENAME = sAENAME,
                    DecAHHRSB = cls_Static.DecValue(Ahhrsb)
                };

                clsAAB.Add_clsTeacherCG(clsTCG);

                // COLLECT ALL THE TEACHERS INTO THE CLASS
                int iIndxT = c00_SCH.IntGet_TeacherIndx(sADNUMB);
                if (iIndxT >= 0) continue;

                Cls00_Teacher clsTeacher = new Cls00_Teacher { StrADNUMB = sADNUMB, StrADNAME = sADNAME };
                c00_SCH.Add_Teacher(clsTeacher);
            }
            dr00.Close();

            // TeacherCG specified time-tables

            int iIndx_TeacherCG;
            string sDAYB;
            int iDAYB;
            string sHOUR;
            int iHOUR;
            Cls00_Hour c00_Hour;
            Cls00_Teacher clsTeacher_;
            string sXs_;
            Image imgLocked1;
            Cls00_Hour clsHour;
            Boolean boPresent;
            int iIndx_i;

            // Marks are loaded only for teachers that appear in some pairing. The loop adds no
            // teachers, so the count stays fixed while it runs.
            for (i00 = 0; i00 < c00_SCH.IntGet_TeachersCount(); i00++)
            {
                clsTeacher_ = c00_SCH.ClsGet_Teacher(i00);

                // OLE DB binds '?' placeholders by position, so the parameter name is only a
                // label. The parameters are cleared on each pass so that exactly one value is
                // bound.
                sCmmd = "SELECT ANDAYB,ANHOUR,ANXSBB FROM CSANPT WHERE ANADNB=? ORDER BY ANDAYB,ANHOUR";
                cmmd00.CommandText = sCmmd;
                cmmd00.Parameters.Clear();
                cmmd00.Parameters.AddWithValue("@ANADNB", clsTeacher_.StrADNUMB);

                dr00 = cmmd00.ExecuteReader();
                while (dr00.Read())
                {
                    sDAYB = dr00.GetValue(dr00.GetOrdinal("ANDAYB")).ToString().Trim();
                    iDAYB = cls_Static.IntValue(sDAYB);
                    sHOUR = dr00.GetValue(dr00.GetOrdinal("ANHOUR")).ToString().Trim();
                    iHOUR = cls_Static.IntValue(sHOUR);
                    sXs_ = dr00.GetValue(dr00.GetOrdinal("ANXSBB")).ToString().Trim();
                    // Only '#' and 'X' marks are stored on the teacher. Any other ANXSBB value,
                    // including empty, leaves that day and hour unset. Both kinds are counted
                    // later when the per-hour totals of the entries are built.
                    if (sXs_ == "#" || sXs_ == "X") clsTeacher_.Set_sXs(iDAYB, iHOUR, sXs_);
                }
                dr00.Close();
            }
            // Clearing here keeps the last teacher number from being bound to the following
            // queries, which have no placeholders until the per-entry queries.
            cmmd00.Parameters.Clear();

            // OCCUPIED
            // TIME-TABLES THAT ARE ACTUALLY CREATED FOR EDUCATION LEVEL = 'F'
            sCmmd = "SELECT AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK,ADNAME,ADLAST,ADSHRT," + fADSHRT + " AS F_ADSHRT,AENAME,AESHRT" +
                " FROM (CSAOPT" +
                " LEFT JOIN CSADPT ON CSAOPT.AOADNB=CSADPT.ADNUMB)" +
                " LEFT JOIN CSAEPT ON CSAOPT.AOAENB=CSAEPT.AENUMB" +
                " WHERE AOELAN='F' ORDER BY AOAANB,AOABNB,AODAYB,AOHOUR";
            // Placed hours from CSAOPT are copied into each entry's hour grid, one row per cell.
            // The teacher and AE names come from the same joins and display-name rule as the
            // pairings.
            cmmd00.CommandText = sCmmd;

            dr00 = cmmd00.ExecuteReader();

            while (dr00.Read())
            {
                string sAANUMB = dr00.GetValue(dr00.GetOrdinal("AOAANB")).ToString().Trim();
                iAANUMB_IndX = c00_SCH.IntGet_cAANUMB_F_Indx(sAANUMB);
                if (iAANUMB_IndX < 0) continue;

                clsAA = c00_SCH.ClsGet_cAANUMB_F(iAANUMB_IndX);

                string sABNUMB = dr00.GetValue(dr00.GetOrdinal("AOABNB")).ToString().Trim();
                iABNUMB_IndX = clsAA.IGet_AA_ABNUMB_Indx(sABNUMB);
                if (iABNUMB_IndX < 0) continue;

                clsAAB = clsAA.CGet_AA_ABNUMB(iABNUMB_IndX);

                sDAYB = dr00.GetValue(dr00.GetOrdinal("AODAYB")).ToString().Trim();
                iDAYB = cls_Static.IntValue(sDAYB);

                sHOUR = dr00.GetValue(dr00.GetOrdinal("AOHOUR")).ToString().Trim();
                iHOUR = cls_Static.IntValue(sHOUR);

                // The cell is chosen by the day and hour that cls_Static.IntValue parses from the
                // row. The row's values overwrite whatever the cell held, so if two rows name the
                // same cell, the last one wins.
                c00_Hour = clsAAB.CGet_Hour(iDAYB, iHOUR);

                c00_Hour.StrADNUMB = dr00.GetValue(dr00.GetOrdinal("AOADNB")).ToString().Trim();
                c00_Hour.StrADNAME = dr00.GetValue(dr00.GetOrdinal("F_ADSHRT")).ToString().Trim();
                c00_Hour.StrAENUMB = dr00.GetValue(dr00.GetOrdinal("AOAENB")).ToString().Trim();
                c00_Hour.StrAENAME = dr00.GetValue(dr00.GetOrdinal("AESHRT")).ToString().Trim();

                string slck = dr00.GetValue(dr00.GetOrdinal("AOLOCK")).ToString().Trim();
                // Only 'Y' marks the cell as locked. Any other value, including empty, leaves it
                // unlocked.
                c00_Hour.BoLocked = (slck == "Y" ? true : false);

                // BoExist marks the cell as holding a placed hour. This is set even when no
                // pairing matches, because the match is checked only afterwards.
                c00_Hour.BoExist = true;

                // The cell counts toward a pairing's allocated hours only when its teacher and
                // AENUMB pair exists on this entry; otherwise the cell stays filled but is not
                // counted. Example: three cells with the same matching pair raise that pairing's
                // DecHrsAllocated by 3.
                iIndx_TeacherCG = clsAAB.IGet_TeacherCGIndx(c00_Hour.StrADNUMB, c00_Hour.StrAENUMB);
                if (iIndx_TeacherCG < 0) continue;

                Cls00_TeacherCG clsTCG = clsAAB.CGet_TeacherCG(iIndx_TeacherCG);
                clsTCG.DecHrsAllocated++;
            }
            dr00.Close();

            // OCCUPIED
            // TIME-TABLES THAT ARE ACTUALLY CREATED FOR EDUCATION LEVEL = 'E'
            sCmmd = "SELECT AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK,ADNAME,ADLAST,ADSHRT," + fADSHRT + " AS F_ADSHRT,AENAME,AESHRT" +
                " FROM (CSAOPT" +
                " LEFT JOIN CSADPT ON CSAOPT.AOADNB=CSADPT.ADNUMB)" +
                " LEFT JOIN CSAEPT ON CSAOPT.AOAENB=CSAEPT.AENUMB" +
                " WHERE AOELAN='E' ORDER BY AOAANB,AOABNB,AODAYB,AOHOUR";
            cmmd00.CommandText = sCmmd;

            dr00 = cmmd00.ExecuteReader();

            while (dr00.Read())
            {
                string sAANUMB = dr00.GetValue(dr00.GetOrdinal("AOAANB")).ToString().Trim();
                iAANUMB_IndX = c00_SCH.IntGet_cAANUMB_E_Indx(sAANUMB);
                if (iAANUMB_IndX < 0) continue;

                clsAA = c00_SCH.ClsGet_cAANUMB_E(iAANUMB_IndX);

                string sABNUMB = dr00.GetValue(dr00.GetOrdinal("AOABNB")).ToString().Trim();
                iABNUMB_IndX = clsAA.IGet_AA_ABNUMB_Indx(sABNUMB);
                if (iABNUMB_IndX < 0) continue;

                clsAAB = clsAA.CGet_AA_ABNUMB(iABNUMB_IndX);

                sDAYB = dr00.GetValue(dr00.GetOrdinal("AODAYB")).ToString().Trim();
                iDAYB = cls_Static.IntValue(sDAYB);

                sHOUR = dr00.GetValue(dr00.GetOrdinal("AOHOUR")).ToString().Trim();
                iHOUR = cls_Static.IntValue(sHOUR);

                c00_Hour = clsAAB.CGet_Hour(iDAYB, iHOUR);

                c00_Hour.StrADNUMB = dr00.GetValue(dr00.GetOrdinal("AOADNB")).ToString().Trim();
                c00_Hour.StrADNAME = dr00.GetValue(dr00.GetOrdinal("F_ADSHRT")).ToString().Trim();
                c00_Hour.StrAENUMB = dr00.GetValue(dr00.GetOrdinal("AOAENB")).ToString().Trim();
                c00_Hour.StrAENAME = dr00.GetValue(dr00.GetOrdinal("AESHRT")).ToString().Trim();

                string slck = dr00.GetValue(dr00.GetOrdinal("AOLOCK")).ToString().Trim();
                // The locking rule is the same as at level 'F', written here as a direct
                // comparison.
                c00_Hour.BoLocked = (slck == "Y");

                c00_Hour.BoExist = true;

                iIndx_TeacherCG = clsAAB.IGet_TeacherCGIndx(c00_Hour.StrADNUMB, c00_Hour.StrAENUMB);
                if (iIndx_TeacherCG < 0) continue;

                Cls00_TeacherCG clsTCG = clsAAB.CGet_TeacherCG(iIndx_TeacherCG);
                clsTCG.DecHrsAllocated++;
            }
            dr00.Close();


            // LESSONS THAT ARE ACTUALLY CREATED FOR EDUCATION LEVEL = 'F'
            sCmmd = "SELECT ASAANB,ASABNB,ASDAYB,ASHOUR,ASADNB,ASAENB,ASLOCK,ADNAME,ADLAST,ADSHRT," + fADSHRT + " AS F_ADSHRT,AENAME,AESHRT" +
                " FROM (CSASPT" +
                " LEFT JOIN CSADPT ON CSASPT.ASADNB=CSADPT.ADNUMB)" +
                " LEFT JOIN CSAEPT ON CSASPT.ASAENB=CSAEPT.AENUMB" +
                " WHERE ASELAN='F' ORDER BY ASAANB,ASABNB,ASDAYB,ASHOUR";

            // Lessons from CSASPT go into the grid returned by CGet_Hour_OL instead of CGet_Hour.
            // They still add to the same DecHrsAllocated of the matching pairing, so placed hours
            // and lessons are counted together.
            cmmd00.CommandText = sCmmd;

            dr00 = cmmd00.ExecuteReader();

            while (dr00.Read())
            {
                string sAANUMB = dr00.GetValue(dr00.GetOrdinal("ASAANB")).ToString().Trim();
                iAANUMB_IndX = c00_SCH.IntGet_cAANUMB_F_Indx(sAANUMB);
                if (iAANUMB_IndX < 0) continue;

                clsAA = c00_SCH.ClsGet_cAANUMB_F(iAANUMB_IndX);

                string sABNUMB = dr00.GetValue(dr00.GetOrdinal("ASABNB")).ToString().Trim();
                iABNUMB_IndX = clsAA.IGet_AA_ABNUMB_Indx(sABNUMB);
                if (iABNUMB_IndX < 0) continue;

                clsAAB = clsAA.CGet_AA_ABNUMB(iABNUMB_IndX);

                sDAYB = dr00.GetValue(dr00.GetOrdinal("ASDAYB")).ToString().Trim();
                iDAYB = cls_Static.IntValue(sDAYB);

                sHOUR = dr00.GetValue(dr00.GetOrdinal("ASHOUR")).ToString().Trim();
                iHOUR = cls_Static.IntValue(sHOUR);

                // Cells in this grid are filled with the same fields and the same last-row-wins
                // rule as the placed-hour grid.
                c00_Hour = clsAAB.CGet_Hour_OL(iDAYB, iHOUR);

                c00_Hour.StrADNUMB = dr00.GetValue(dr00.GetOrdinal("ASADNB")).ToString().Trim();
                c00_Hour.StrADNAME = dr00.GetValue(dr00.GetOrdinal("F_ADSHRT")).ToString().Trim();
                c00_Hour.StrAENUMB = dr00.GetValue(dr00.GetOrdinal("ASAENB")).ToString().Trim();
                c00_Hour.StrAENAME = dr00.GetValue(dr00.GetOrdinal("AESHRT")).ToString().Trim();

                string slck = dr00.GetValue(dr00.GetOrdinal("ASLOCK")).ToString().Trim();
                c00_Hour.BoLocked = (slck == "Y" ? true : false);

                c00_Hour.BoExist = true;

                iIndx_TeacherCG = clsAAB.IGet_TeacherCGIndx(c00_Hour.StrADNUMB, c00_Hour.StrAENUMB);
                // A lesson whose pair has no pairing on the entry is stored but does not change
                // any allocated-hours total.
                if (iIndx_TeacherCG < 0) continue;

                Cls00_TeacherCG clsTCG = clsAAB.CGet_TeacherCG(iIndx_TeacherCG);
                clsTCG.DecHrsAllocated++;
            }
            dr00.Close();

            // LESSONS THAT ARE ACTUALLY CREATED FOR EDUCATION LEVEL = 'E'
            sCmmd = "SELECT ASAANB,ASABNB,ASDAYB,ASHOUR,ASADNB,ASAENB,ASLOCK,ADNAME,ADLAST,ADSHRT," + fADSHRT + " AS F_ADSHRT,AENAME,AESHRT" +
                " FROM (CSASPT" +
                " LEFT JOIN CSADPT ON CSASPT.ASADNB=CSADPT.ADNUMB)" +
                " LEFT JOIN CSAEPT ON CSASPT.ASAENB=CSAEPT.AENUMB" +
                " WHERE ASELAN='E' ORDER BY ASAANB,ASABNB,ASDAYB,ASHOUR";

            cmmd00.CommandText = sCmmd;

            dr00 = cmmd00.ExecuteReader();

            while (dr00.Read())
            {
                string sAANUMB = dr00.GetValue(dr00.GetOrdinal("ASAANB")).ToString().Trim();
                iAANUMB_IndX = c00_SCH.IntGet_cAANUMB_E_Indx(sAANUMB);
                if (iAANUMB_IndX < 0) continue;

                clsAA = c00_SCH.ClsGet_cAANUMB_E(iAANUMB_IndX);

                string sABNUMB = dr00.GetValue(dr00.GetOrdinal("ASABNB")).ToString().Trim();
                iABNUMB_IndX = clsAA.IGet_AA_ABNUMB_Indx(sABNUMB);
                if (iABNUMB_IndX < 0) continue;

                clsAAB = clsAA.CGet_AA_ABNUMB(iABNUMB_IndX);

                sDAYB = dr00.GetValue(dr00.GetOrdinal("ASDAYB")).ToString().Trim();
                iDAYB = cls_Static.IntValue(sDAYB);

                sHOUR = dr00.GetValue(dr00.GetOrdinal("ASHOUR")).ToString().Trim();
                iHOUR = cls_Static.IntValue(sHOUR);

                // Level 'E' lessons follow the same rules as level 'F' and use the same
                // CGet_Hour_OL grid of the 'E' entry.
                c00_Hour = clsAAB.CGet_Hour_OL(iDAYB, iHOUR);

                c00_Hour.StrADNUMB = dr00.GetValue(dr00.GetOrdinal("ASADNB")).ToString().Trim();
                c00_Hour.StrADNAME = dr00.GetValue(dr00.GetOrdinal("F_ADSHRT")).ToString().Trim();
                c00_Hour.StrAENUMB = dr00.GetValue(dr00.GetOrdinal("ASAENB")).ToString().Trim();
                c00_Hour.StrAENAME = dr00.GetValue(dr00.GetOrdinal("AESHRT")).ToString().Trim();

                string slck = dr00.GetValue(dr00.GetOrdinal("ASLOCK")).ToString().Trim();
                c00_Hour.BoLocked = (slck == "Y" ? true : false);

                c00_Hour.BoExist = true;

                iIndx_TeacherCG = clsAAB.IGet_TeacherCGIndx(c00_Hour.StrADNUMB, c00_Hour.StrAENUMB);
                if (iIndx_TeacherCG < 0) continue;

                Cls00_TeacherCG clsTCG = clsAAB.CGet_TeacherCG(iIndx_TeacherCG);
                clsTCG.DecHrsAllocated++;
            }
            dr00.Close();

            // AA_ABNUMB's

            // AA_ABNUM's THAT ARE ACTUALLY USED FOR EDUCATION LEVEL = 'F'

            for (i00 = 0; i00 < c00_SCH.IntGet_cAANUMB_F_Count(); i00++)
            {
                // For each entry, two parameterised queries run: one for the total of planned
                // hours and one for the class marks.
                clsAA = c00_SCH.ClsGet_cAANUMB_F(i00);
                for (i01 = 0; i01 < clsAA.IGet_AA_ABNUMBs_Count(); i01++)
                {
                    clsAAB = clsAA.CGet_AA_ABNUMB(i01);

                    // The sum is taken straight from CSAHPT, so it also includes rows the pairing
                    // loop skipped, such as ones without a CSADPT teacher or repeated pairs.
                    sCmmd = "SELECT SUM(VAL(AHHRSB)) FROM CSAHPT WHERE AHELAN='F' AND AHAANB=? AND AHABNB=?";
                    cmmd00.CommandText = sCmmd;
                    cmmd00.Parameters.Clear();
                    cmmd00.Parameters.AddWithValue("@AHAANB", clsAAB.StrAANUMB);
                    cmmd00.Parameters.AddWithValue("@AHABNB", clsAAB.StrABNUMB);

                    dr00 = cmmd00.ExecuteReader();
                    dr00.Read();

                    sHOUR = dr00.GetValue(0).ToString().Trim();
                    // Free hours are 35 minus the summed hours. The int cast truncates the sum,
                    // and the result is floored at 0. Example: a sum of 27.5 gives 35 - 27 = 8; a
                    // sum of 40 gives -5, which is stored as 0.
                    int iFree = 35 - (int)cls_Static.DecValue(sHOUR);
                    clsAAB.IHrsFree = (iFree <= 0 ? 0 : iFree);   // HRSFree hours
                    dr00.Close();


                    sCmmd = "SELECT AMDAYB,AMHOUR,AMXSBB FROM CSAMPT WHERE AMELAN='F' AND AMAANB=? AND AMABNB=? ORDER BY AMDAYB,AMHOUR";
                    cmmd00.CommandText = sCmmd;
                    cmmd00.Parameters.Clear();
                    cmmd00.Parameters.AddWithValue("@AMAANB", clsAAB.StrAANUMB);
                    cmmd00.Parameters.AddWithValue("@AMABNB", clsAAB.StrABNUMB);

                    dr00 = cmmd00.ExecuteReader();
                    while (dr00.Read())
                    {
                        sDAYB = dr00.GetValue(dr00.GetOrdinal("AMDAYB")).ToString().Trim();
                        iDAYB = cls_Static.IntValue(sDAYB);
                        sHOUR = dr00.GetValue(dr00.GetOrdinal("AMHOUR")).ToString().Trim();
                        iHOUR = cls_Static.IntValue(sHOUR);
                        sXs_ = dr00.GetValue(dr00.GetOrdinal("AMXSBB")).ToString().Trim();
                        // Class marks keep only 'X'. Unlike teacher marks, '#' is ignored here.
                        if (sXs_ == "X") clsAAB.Set_sXs(iDAYB, iHOUR, sXs_);
                    }
                    dr00.Close();
                }
            }

            // AA_ABNUM's THAT ARE ACTUALLY USED FOR EDUCATION LEVEL = 'E'
            for (i00 = 0; i00 < c00_SCH.IntGet_cAANUMB_E_Count(); i00++)
            {
                clsAA = c00_SCH.ClsGet_cAANUMB_E(i00);
                for (i01 = 0; i01 < clsAA.IGet_AA_ABNUMBs_Count(); i01++)
                {
                    clsAAB = clsAA.CGet_AA_ABNUMB(i01);

                    // Level 'E' free hours use the same 35-hour formula, with the sum restricted
                    // to AHELAN='E'.
                    sCmmd = "SELECT SUM(VAL(AHHRSB)) FROM CSAHPT WHERE AHELAN='E' AND AHAANB=? AND AHABNB=?";
                    cmmd00.CommandText = sCmmd;
                    cmmd00.Parameters.Clear();
                    cmmd00.Parameters.AddWithValue("@AHAANB", clsAAB.StrAANUMB);
                    cmmd00.Parameters.AddWithValue("@AHABNB", clsAAB.StrABNUMB);

                    dr00 = cmmd00.ExecuteReader();
                    dr00.Read();

                    sHOUR = dr00.GetValue(0).ToString().Trim();
                    int iFree = 35 - (int)cls_Static.DecValue(sHOUR);
                    clsAAB.IHrsFree = (iFree <= 0 ? 0 : iFree);   // HRSFree hours
                    dr00.Close();

                    sCmmd = "SELECT AMDAYB,AMHOUR,AMXSBB FROM CSAMPT WHERE AMELAN='E' AND AMAANB=? AND AMABNB=? ORDER BY AMDAYB,AMHOUR";
                    cmmd00.CommandText = sCmmd;
                    cmmd00.Parameters.Clear();
                    cmmd00.Parameters.AddWithValue("@AMAANB", clsAAB.StrAANUMB);
                    cmmd00.Parameters.AddWithValue("@AMABNB", clsAAB.StrABNUMB);

                    dr00 = cmmd00.ExecuteReader();
                    while (dr00.Read())
                    {
                        sDAYB = dr00.GetValue(dr00.GetOrdinal("AMDAYB")).ToString().Trim();
                        iDAYB = cls_Static.IntValue(sDAYB);
                        sHOUR = dr00.GetValue(dr00.GetOrdinal("AMHOUR")).ToString().Trim();
                        iHOUR = cls_Static.IntValue(sHOUR);
                        sXs_ = dr00.GetValue(dr00.GetOrdinal("AMXSBB")).ToString().Trim();
                        // As at level 'F', only 'X' marks are kept for level 'E' entries.
                        if (sXs_ == "X") clsAAB.Set_sXs(iDAYB, iHOUR, sXs_);
                    }
                    dr00.Close();
                }
            }


            // All readers are closed at this point. The command and connection are disposed before
            // the calculations that follow, which work only on the in-memory model.
            dr00.Dispose();
            cmmd00.Dispose();
            con00.Dispose();

            // maxHour is the number of hour slots per day scanned below. It is read from the
            // iMaxHour connection-string entry after passing through cls_Static.StrDecrypt.
            // Convert.ToInt32 throws a FormatException if the result is not an integer.
            int maxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));

            // TO GENERATE X OPTIONS TABLE'S FOR EACH TEACHERS...
            for (i00 = 0; i00 < c00_SCH.IntGet_cAANUMB_F_Count(); i00++)
            {
                clsAA = c00_SCH.ClsGet_cAANUMB_F(i00);
                for (i01 = 0; i01 < clsAA.IGet_AA_ABNUMBs_Count(); i01++)
                {
                    clsAAB = clsAA.CGet_AA_ABNUMB(i01);
                    for (i02 = 0; i02 < clsAAB.IGet_TeacherCGCount(); i02++)
                    {
                        Cls00_TeacherCG clsTCG = clsAAB.CGet_TeacherCG(i02);
                        // Every pairing's teacher was added to the shared list when the pairing
                        // was created, so this lookup returns a valid index.
                        iIndx = c00_SCH.IntGet_TeacherIndx(clsTCG.StrADNUMB);
                        clsTeacher_ = c00_SCH.ClsGet_Teacher(iIndx);
                        // For the 5 days and maxHour hours, each non-empty teacher mark adds one
                        // to ITTL_Xs of the entry's cell at the same day and hour. A teacher
                        // paired twice on one entry, with two AENUMB values, is counted twice.
                        for (j00 = 0; j00 < maxHour; j00++)
                        {
                            for (iDay = 0; iDay < 5; iDay++)
                            {
                                if (clsTeacher_.Get_sXs(iDay, j00).Length > 0)
                                {
                                    c00_Hour = clsAAB.CGet_Hour(iDay, j00);
                                    c00_Hour.ITTL_Xs++;
                                }
                            }
                        }
                    }
                    // For each day, every slot iHr gets in IIndx_Xs the index of one hour, chosen
                    // so that the slots list hours from most marks to fewest.
                    for (iDay = 0; iDay < 5; iDay++)
                    {
                        for (iHr = 0; iHr < maxHour; iHr++)
                        {
                            // First pass: iIndx_i ends on the last hour with the fewest marks,
                            // because the <= comparison moves it forward on ties.
                            iIndx_i = 0;
                            for (j00 = 0; j00 < maxHour; j00++)
                            {
                                clsHour = clsAAB.CGet_Hour(iDay, iIndx_i);
                                c00_Hour = clsAAB.CGet_Hour(iDay, j00);
                                if (c00_Hour.ITTL_Xs <= clsHour.ITTL_Xs) iIndx_i = j00;
                            }
                            for (i02 = 0; i02 < maxHour; i02++)
                            {
                                // Second pass: an hour index already stored in some cell's
                                // IIndx_Xs on this day is treated as taken. Among the remaining
                                // hours, iIndx_i moves to any hour with at least as many marks, so
                                // it ends on the last free hour with the most marks.
                                boPresent = true;
                                for (j00 = 0; j00 < maxHour; j00++)
                                {
                                    c00_Hour = clsAAB.CGet_Hour(iDay, j00);
                                    if (c00_Hour.IIndx_Xs == i02) boPresent = false;
                                }
                                if (boPresent)
                                {
                                    clsHour = clsAAB.CGet_Hour(iDay, iIndx_i);
                                    c00_Hour = clsAAB.CGet_Hour(iDay, i02);
                                    if (c00_Hour.ITTL_Xs >= clsHour.ITTL_Xs) iIndx_i = i02;
                                }
                            }
                            clsHour = clsAAB.CGet_Hour(iDay, iHr);
                            // Example, with maxHour 4, mark counts [2,0,2,1] and no index stored
                            // beforehand: slot 0 gets 2, slot 1 gets 0, slot 2 gets 3 and slot 3
                            // gets 1. If every index is already taken, the slot keeps the
                            // fewest-marks hour found in the first pass.
                            clsHour.IIndx_Xs = iIndx_i;
                        }
                    }
                }
            }

            // TO GENERATE X OPTIONS TABLE'S FOR EACH TEACHERS...
            for (i00 = 0; i00 < c00_SCH.IntGet_cAANUMB_E_Count(); i00++)
            {
                // Level 'E' entries are ranked the same way. ITTL_Xs and IIndx_Xs live in each
                // entry's own cells, so the two levels never share counts.
                clsAA = c00_SCH.ClsGet_cAANUMB_E(i00);
                for (i01 = 0; i01 < clsAA.IGet_AA_ABNUMBs_Count(); i01++)
                {
                    clsAAB = clsAA.CGet_AA_ABNUMB(i01);
                    for (i02 = 0; i02 < clsAAB.IGet_TeacherCGCount(); i02++)
                    {
                        Cls00_TeacherCG clsTCG = clsAAB.CGet_TeacherCG(i02);
                        iIndx = c00_SCH.IntGet_TeacherIndx(clsTCG.StrADNUMB);
                        clsTeacher_ = c00_SCH.ClsGet_Teacher(iIndx);
                        for (j00 = 0; j00 < maxHour; j00++)
                        {
                            for (iDay = 0; iDay < 5; iDay++)
                            {
                                if (clsTeacher_.Get_sXs(iDay, j00).Length > 0)
                                {
                                    c00_Hour = clsAAB.CGet_Hour(iDay, j00);
                                    c00_Hour.ITTL_Xs++;
                                }
                            }
                        }
                    }
                    for (iDay = 0; iDay < 5; iDay++)
                    {
                        for (iHr = 0; iHr < maxHour; iHr++)
                        {
                            iIndx_i = 0;
                            for (j00 = 0; j00 < maxHour; j00++)
                            {
                                clsHour = clsAAB.CGet_Hour(iDay, iIndx_i);
                                c00_Hour = clsAAB.CGet_Hour(iDay, j00);
                                if (c00_Hour.ITTL_Xs <= clsHour.ITTL_Xs) iIndx_i = j00;
                            }
                            for (i02 = 0; i02 < maxHour; i02++)
                            {
                                boPresent = true;
                                for (j00 = 0; j00 < maxHour; j00++)
                                {
                                    c00_Hour = clsAAB.CGet_Hour(iDay, j00);
                                    if (c00_Hour.IIndx_Xs == i02) boPresent = false;
                                }
                                if (boPresent)
                                {
                                    clsHour = clsAAB.CGet_Hour(iDay, iIndx_i);
                                    c00_Hour = clsAAB.CGet_Hour(iDay, i02);
                                    if (c00_Hour.ITTL_Xs >= clsHour.ITTL_Xs) iIndx_i = i02;
                                }
                            }
                            clsHour = clsAAB.CGet_Hour(iDay, iHr);
                            clsHour.IIndx_Xs = iIndx_i;
                        }
                    }
                }
            }

            Image imgLocked;
            Bitmap bmpLocked;
            Graphics gLocked;

            // Img_None is the None resource redrawn at exactly Rect00's width and height. The
            // Graphics object is disposed after drawing, but the bitmap itself is kept by the
            // model.
            imgLocked = VelleRix.Properties.Resources.None;// bring any image used for creating None image
            bmpLocked = new Bitmap(Rect00.Width, Rect00.Height);
            gLocked = Graphics.FromImage(bmpLocked);
            gLocked.DrawImage(imgLocked, 0, 0, Rect00.Width, Rect00.Height);
            gLocked.Dispose();
            c00_SCH.Img_None = bmpLocked;

            //============================================================
            // LOCKED.
            //============================================================
            imgLocked1 = VelleRix.Properties.Resources.Locked_icon; // bring any image used for creating locked image

            // The remaining images are stored as the resource objects themselves, without scaling
            // to Rect00.
            c00_SCH.ImgLocked = imgLocked1;

            imgLocked1 = VelleRix.Properties.Resources.No_Entry;
            c00_SCH.ImgNOENTRY = imgLocked1;

            imgLocked1 = VelleRix.Properties.Resources.No_Entry_Locked;
            c00_SCH.ImgNOENTRY_Locked = imgLocked1;

            imgLocked1 = VelleRix.Properties.Resources.UnChecked;
            c00_SCH.ImgX = imgLocked1;

            imgLocked1 = VelleRix.Properties.Resources.No_EntryBg;
            c00_SCH.ImgNo_entryBG = imgLocked1;

            imgLocked1 = VelleRix.Properties.Resources.X_Bg;
            c00_SCH.ImgX_BG = imgLocked1;

            imgLocked1 = VelleRix.Properties.Resources.Avail_Bg;
            c00_SCH.ImgAvail_BG = imgLocked1;
            //============================================================
        }
        #endregion mThree Functions
    }
}
