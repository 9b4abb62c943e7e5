/*
 * Reads CSADPT person rows through an OleDbCommand that the caller owns. The result is one record
 * copied into cls_CSADPTModel, a DataTable for lists and searches, or the next free ADNUMB. Each
 * method overwrites the command text, and those with ? placeholders clear and rebind parameters in
 * placeholder order. Every list method leaves out rows whose ADNACT is 'Y', except when the search
 * asks to include them. Full names are built in SQL from ADNAME, ADFATH and ADLAST.
 */
using VelleRix.Models;
using System;
using System.Data;
using System.Data.OleDb;

namespace VelleRix.Presenters
{
    class CSADPTPresenter
    {
        #region CSADPTModels  
        public static cls_CSADPTModel cCSADPTModels(OleDbCommand pmdbComd, string psADNUMB)
        {
            string pSQLStr = "SELECT ADAILY,ADMALY,ADNAME,ADFATH,ADLAST,ADSHRT,ADAENB,ADNACT,ADTYPE,ADPHON,ADEMAI,ADGEND,ADBDAT, "
                + "ADBPLA,ADMARS,ADMARO,ADNCHI,ADIDNB,ADIDAD,ADAPNB,ADTAAN,ADIBAN,ADAPDA FROM CSADPT WHERE ADNUMB=?";
            pmdbComd.CommandText = pSQLStr;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("@ADNUMB", psADNUMB ?? "");
            using (OleDbDataReader pCSADPTModelsODR = pmdbComd.ExecuteReader())
            {
                // Only the first matching row is read. With no match the method returns null, not
                // an empty model.
                cls_CSADPTModel pCSADPTModels = null;
                if (pCSADPTModelsODR.HasRows)
                {
                    pCSADPTModelsODR.Read();
                    // Every column goes through ToString().Trim(), so a DBNull becomes an empty
                    // string and all fields arrive as trimmed text.
                    pCSADPTModels = new cls_CSADPTModel()
                    {
                        ADAILY = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADAILY")).ToString().Trim(),
                        ADMALY = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADMALY")).ToString().Trim(),
                        ADNAME = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADNAME")).ToString().Trim(),
                        ADFATH = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADFATH")).ToString().Trim(),
                        ADLAST = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADLAST")).ToString().Trim(),
                        ADSHRT = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADSHRT")).ToString().Trim(),
                        ADAENB = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADAENB")).ToString().Trim(),
                        ADNACT = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADNACT")).ToString().Trim(),
                        ADTYPE = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADTYPE")).ToString().Trim(),
                        ADPHON = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADPHON")).ToString().Trim(),
                        ADEMAI = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADEMAI")).ToString().Trim(),
                        ADGEND = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADGEND")).ToString().Trim(),
                        ADBDAT = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADBDAT")).ToString().Trim(),
                        ADBPLA = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADBPLA")).ToString().Trim(),
                        ADMARS = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADMARS")).ToString().Trim(),
                        ADMARO = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADMARO")).ToString().Trim(),
                        ADNCHI = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADNCHI")).ToString().Trim(),
                        ADIDNB = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADIDNB")).ToString().Trim(),
                        ADIDAD = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADIDAD")).ToString().Trim(),
                        ADAPNB = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADAPNB")).ToString().Trim(),
                        ADTAAN = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADTAAN")).ToString().Trim(),
                        ADIBAN = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADIBAN")).ToString().Trim(),
                        ADAPDA = pCSADPTModelsODR.GetValue(pCSADPTModelsODR.GetOrdinal("ADAPDA")).ToString().Trim()
                    };
                }
                return pCSADPTModels;
            }
        }
        #endregion
        #region cModel_DT_ADs_All  
        public static cls_Model_DT_ADs cModel_DT_ADs_All(OleDbCommand pmdbComd)
        {
            // Rows with ADNACT 'Y' are excluded. So are rows with a null ADNACT, because NULL<>'Y'
            // is not true. F00 is the trimmed first and last name.
            string pSQLStr = "SELECT TRIM(ADNAME)+' '+TRIM(ADLAST) AS F00,ADNUMB AS F01 FROM CSADPT WHERE ADNACT<>'Y' ORDER BY ADNAME,ADLAST";
            pmdbComd.CommandText = pSQLStr;
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_ADs m = new cls_Model_DT_ADs();
                m.DT_ADs_ALL = dt;
                return m;
            }
        }
        #endregion
        #region cModel_DT_ADs_AENUMBs  
        public static cls_Model_DT_ADs cModel_DT_ADs_AENUMBs(OleDbCommand pmdbComd, string psAENUMB)
        {
            string pSQLStr;

            // Leaves ADFATH out when it is null or blank: 'N', '' and 'L' give 'N L', while 'N',
            // 'F' and 'L' give 'N F L'. The leading space lets it follow "SELECT" directly below.
            string psfldFullName = " SWITCH((ADFATH IS NULL OR TRIM(ADFATH)=''),RTRIM(ADNAME)+' '+TRIM(ADLAST),True,RTRIM(ADNAME)+' '+TRIM(ADFATH)+' '+TRIM(ADLAST))";
            pmdbComd.Parameters.Clear();
            // An empty psAENUMB lists every active person and binds no parameters. Otherwise a
            // person qualifies by ADAENB or by a CSAJPT row that links their ADNUMB to the same
            // AENB.
            if (psAENUMB.Length == 0)
                pSQLStr = "SELECT " + psfldFullName + " AS F00,ADNUMB AS F01 FROM CSADPT WHERE ADNACT<>'Y' ORDER BY RTRIM(ADNAME)+' '+TRIM(ADFATH)+' '+TRIM(ADLAST)";
            else
            {
                pSQLStr = "SELECT" + psfldFullName + " AS F00,ADNUMB AS F01 FROM CSADPT " +
                    "WHERE ADNACT<>'Y' AND (ADAENB=? OR ADNUMB IN (SELECT AJADNB FROM CSAJPT WHERE AJAENB=?)"
                    + ") ORDER BY RTRIM(ADNAME)+' '+TRIM(ADFATH)+' '+TRIM(ADLAST)";
                // The same value is bound twice because the text has two positional placeholders.
                pmdbComd.Parameters.AddWithValue("@ADAENB", psAENUMB);
                pmdbComd.Parameters.AddWithValue("@AJAENB", psAENUMB);
            }
            pmdbComd.CommandText = pSQLStr;
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_ADs m = new cls_Model_DT_ADs();
                m.DT_ADs_AENUMBs = dt;
                return m;
            }
        }
        #endregion
        #region cModel_DT_ADs_WHEREs  
        public static cls_Model_DT_ADs cModel_DT_ADs_WHEREs(OleDbCommand pmdbComd, string psADNAME, string psADLAST,
            string psAENAME, string psADMALY, string pADAILY, string psADTYPE,bool pbchkInc)
        {
            // F05 is 'T' when ADNACT is 'Y' and 'F' otherwise, including null.
            string ADNACT_Inc = "SWITCH(ADNACT='Y','T',True,'F')";
            // Each derived table aggregates its own table per ADNUMB before the join, so one
            // person stays one row instead of multiplying across CSAOPT, CSASPT and CSAHPT rows.
            // FCount shows the CSAHPT hour sum, then ' / ', then the CSAOPT plus CSASPT row
            // counts, with a missing group counted as 0. For example, a sum of 12 with counts 3
            // and 2 gives the text of 12 and of 5.
            string pSQLStr = "SELECT ADAILY AS sADAILY,ADMALY AS sADMALY,RTRIM(ADNAME) AS F00," +
                "RTRIM(ADFATH) AS F01,RTRIM(ADLAST) AS F02,RTRIM(ADSHRT) AS F03,RTRIM(AENAME) AS F04," +
                "FORMAT(ADPHON,'00-000000') AS F07,ADEMAI AS sADEMAI,ADTYPE AS sADTYPE,"
                + ADNACT_Inc + " AS F05,ADNUMB AS F06,STR(IIF(sAHHRSB IS NULL,0,sAHHRSB))+' / '+STR(IIF(sAOAENB IS NULL,0,sAOAENB)+IIF(sASAENB IS NULL,0,sASAENB)) AS FCount" +
                " FROM (((CSADPT LEFT JOIN CSAEPT ON CSADPT.ADAENB=CSAEPT.AENUMB) " +
                    "LEFT JOIN (SELECT COUNT(AOAENB) AS sAOAENB,AOADNB FROM CSAOPT "
                    + " GROUP BY AOADNB) T01 ON CSADPT.ADNUMB = T01.AOADNB "
                    + " )LEFT JOIN (SELECT COUNT(ASAENB) AS sASAENB,ASADNB FROM CSASPT "
                    + " GROUP BY ASADNB) T02 ON CSADPT.ADNUMB = T02.ASADNB) "
                    + " LEFT JOIN (SELECT SUM(AHHRSB) AS sAHHRSB,AHADNB FROM CSAHPT "
                    + " GROUP BY AHADNB) T03 ON CSADPT.ADNUMB = T03.AHADNB "
                + " ";
            string pWHERE = "";
            pmdbComd.Parameters.Clear();
            // Each non-empty filter adds one prefix LIKE condition and one parameter. The first
            // condition opens WHERE and later ones are joined with AND, so placeholders and
            // parameters stay in the same order. For example, name 'A' and AENAME 'M' with
            // pbchkInc false give WHERE ADNAME LIKE ? AND AENAME LIKE ? AND ADNACT<>'Y', with
            // values 'A%' and 'M%'.
            if (psADNAME.Length > 0)
            {
                pWHERE = "WHERE ADNAME LIKE ? ";
                pmdbComd.Parameters.AddWithValue("@ADNAME", psADNAME + "%");
            }
            if (psADLAST.Length > 0)
            {
                if (pWHERE.Length == 0)
                    pWHERE = "WHERE ADLAST LIKE ? ";
                else
                    pWHERE = pWHERE + "AND ADLAST LIKE ? ";
                pmdbComd.Parameters.AddWithValue("@ADLAST", psADLAST + "%");
            }
            if (psAENAME.Length > 0)
            {
                if (pWHERE.Length == 0)
                    pWHERE = "WHERE AENAME LIKE ? ";
                else
                    pWHERE = pWHERE + "AND AENAME LIKE ? ";
                pmdbComd.Parameters.AddWithValue("@AENAME", psAENAME + "%");
            }

            if (psADMALY.Length > 0)
            {
                if (pWHERE.Length == 0)
                    pWHERE = "WHERE ADMALY LIKE ? ";
                else
                    pWHERE = pWHERE + "AND ADMALY LIKE ? ";
                pmdbComd.Parameters.AddWithValue("@ADMALY", psADMALY + "%");
            }
            if (pADAILY.Length > 0)
            {
                if (pWHERE.Length == 0)
                    pWHERE = "WHERE ADAILY LIKE ? ";
                else
                    pWHERE = pWHERE + "AND ADAILY LIKE ? ";
                pmdbComd.Parameters.AddWithValue("@ADAILY", pADAILY + "%");
            }
            if (psADTYPE.Length > 0)
            {
                if (pWHERE.Length == 0)
                    pWHERE = "WHERE ADTYPE LIKE ? ";
                else
                    pWHERE = pWHERE + "AND ADTYPE LIKE ? ";
                pmdbComd.Parameters.AddWithValue("@ADTYPE", psADTYPE + "%");
            }

            // When pbchkInc is true, rows with ADNACT 'Y' are kept. When it is false, the
            // active-only condition is added, and it takes no parameter.
            if (!pbchkInc)
                if (pWHERE.Length == 0)
                    pWHERE = "WHERE ADNACT<>'Y' ";
                else
                    pWHERE += "AND ADNACT<>'Y' ";


            // The trailing space of the last condition, or of the base text when no filter
            // applies, separates it from ORDER BY.
            pSQLStr = pSQLStr + pWHERE + "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            pmdbComd.CommandText = pSQLStr;
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_ADs m = new cls_Model_DT_ADs();
                m.DT_ADs_WHEREs = dt;
                return m;
            }
        }
        #endregion
        #region 
        public static cls_Model_int_ADs cModel_int_ADs_Next_ADs(OleDbCommand pmdbComd)
        {
            // Takes the first row in descending ADNUMB order and adds one to its numeric value;
            // for example, a top ADNUMB of '41' makes the query return 42. An empty table makes
            // ExecuteScalar return null, so the result is 1.
            string pSQLStr = "SELECT TOP 1 (val(ADNUMB)+1) FROM CSADPT ORDER BY ADNUMB DESC";
            pmdbComd.CommandText = pSQLStr;
            object o = pmdbComd.ExecuteScalar();
            int pRET = (o == null || o == DBNull.Value) ? 1 : cls_Static.IntValue(o.ToString());
            cls_Model_int_ADs m = new cls_Model_int_ADs();
            m.int_ADs_TOP_1 = pRET;
            return m;
        }
        #endregion
    }
}
