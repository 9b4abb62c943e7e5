/*
 * Builds lookup tables from CSACPT rows for one ELAN value or for all of them, mostly joined to
 * CSAAPT on ELAN and AANB and to CSABPT on ABNB. Every method takes an OleDbCommand that the
 * caller owns and overwrites its CommandText. Where the text has ? placeholders, the method clears
 * and rebinds the parameters in placeholder order. It then fills a new DataTable through an
 * OleDbDataAdapter and returns a new cls_Model_DT_ACs with only that one table property set.
 * Aliases F00, F01 and onward give the display and key columns a common shape across the queries.
 */
using VelleRix.Models;
using System.Data;
using System.Data.OleDb;

namespace VelleRix.Presenters
{
    class CSACPTPresenter
    {
        public static cls_Model_DT_ACs cModel_DT_ACs_AAs(OleDbCommand pmdbComd, string psELAN)
        {
            // The filter is on AAELAN, a column of the joined CSAAPT, so CSACPT rows with no
            // CSAAPT match are dropped. DISTINCT then folds the several ABNB rows of one AANB into
            // one row per name, number and AAPRIO. The CSABPT join adds no selected column.
            string pSQLStr = "SELECT DISTINCT TRIM(AANAME) AS F00,ACAANB AS F01,AAPRIO FROM " +
                "(CSACPT LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN AND CSACPT.ACAANB=CSAAPT.AANUMB)" +
                " LEFT JOIN CSABPT ON CSACPT.ACABNB=CSABPT.ABNUMB WHERE AAELAN=? ORDER BY AAPRIO";
            pmdbComd.CommandText = pSQLStr;
            // OLE DB binds ? placeholders by position, so clearing first removes parameters left
            // on the shared command by an earlier call. A null ELAN is bound as an empty string.
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("@ELAN", psELAN ?? "");
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_ACs m = new cls_Model_DT_ACs();
                m.DT_ACs_AAs = dt;
                return m;
            }
        }
        public static cls_Model_DT_ACs cModel_DT_ACs_AAs_02(OleDbCommand pmdbComd, string psELAN)
        {
            // Unlike the query above, this one filters on ACELAN, so CSACPT rows with no CSAAPT
            // match are kept and grouped under a null name. FCOUNT counts the non-null ACABNB
            // values per AANB: three rows for one AANB, one of them with a null ACABNB, give 2.
            string pSQLStr = "SELECT ACAANB,TRIM(AANAME) AS FAANAME,AAPRIO,COUNT(ACABNB) AS FCOUNT FROM CSACPT LEFT JOIN CSAAPT ON " +
                "CSACPT.ACELAN=CSAAPT.AAELAN AND CSACPT.ACAANB=CSAAPT.AANUMB WHERE ACELAN=? GROUP BY ACAANB,TRIM(AANAME), AAPRIO ORDER BY AAPRIO";
            pmdbComd.CommandText = pSQLStr;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("@ELAN", psELAN ?? "");
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_ACs m = new cls_Model_DT_ACs();
                m.DT_ACs_AAs_02 = dt;
                return m;
            }
        }
        public static cls_Model_DT_ACs cModel_DT_ACs_ABs(OleDbCommand pmdbComd, string psAANUMBs, string psELAN)
        {

            // The ELAN condition is optional. An empty psELAN leaves it out, which returns rows of
            // every ELAN for that AANB. Its parameter is then not added either, so the placeholder
            // and parameter counts still match.
            string pStrIfELan = "";
            if (psELAN.Length > 0) pStrIfELan = "AND ACELAN = ? ";
            // The name prefers the row's own ACABNM and falls back to ABNAME when ACABNM is null
            // or empty. For example, ACABNM '' with ABNAME 'B ' gives 'B'.
            string pABNAME = "DISTINCT TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM)))";
            string pSQLStr = "SELECT " + pABNAME + " AS F00,ACABNB AS F01,ABNUMB FROM " +
                "CSACPT LEFT JOIN CSABPT ON CSACPT.ACABNB=CSABPT.ABNUMB "
                 + "WHERE ACAANB =? " + pStrIfELan + "ORDER BY ACABNB";
            pmdbComd.CommandText = pSQLStr;
            pmdbComd.Parameters.Clear();
            // The AANB value is added first because its placeholder comes first in the text.
            pmdbComd.Parameters.AddWithValue("@AANUMB", psAANUMBs ?? "");
            if (psELAN.Length > 0) pmdbComd.Parameters.AddWithValue("@ELAN", psELAN);
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_ACs m = new cls_Model_DT_ACs();
                m.DT_ACs_ABs = dt;
                return m;
            }
        }
        public static cls_Model_DT_ACs cModel_DT_ACs_AA_ABs(OleDbCommand pmdbComd, string psELAN)
        {
            // Uses the same name fallback but without DISTINCT, so each CSACPT row of the ELAN
            // gives one row, ordered by AAPRIO and then ABNUMB.
            string pABNAMEs = "TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM)))";
            string pSQLStr = "SELECT RTRIM(AANAME) AS F00," + pABNAMEs + " AS F01,ACAANB,ACABNB,AAPRIO FROM (CSACPT LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN " +
                "AND CSACPT.ACAANB=CSAAPT.AANUMB) LEFT JOIN CSABPT ON " +
                "CSACPT.ACABNB=CSABPT.ABNUMB " +
                "WHERE ACELAN=? " +
                "ORDER BY AAPRIO,ABNUMB";
            pmdbComd.CommandText = pSQLStr;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("@ELAN", psELAN ?? "");
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_ACs m = new cls_Model_DT_ACs();
                m.DT_ACs_AA_ABs = dt;
                return m;
            }
        }
        public static cls_Model_DT_ACs cModel_DT_ACs_AA_ABs_02(OleDbCommand pmdbComd, string psELAN)
        {
            // F00 joins the trimmed AANAME, a fixed Arabic word and the fallback name, while F03
            // holds the fallback name alone. With + concatenation, a null AANAME from an unmatched
            // join makes F00 null.
            string pABNAMEs = "TRIM(AANAME)+' شعبة '+TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM)))";
            string pABNAMEsN = "TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM)))";
            string pSQLStr = "SELECT " + pABNAMEs + " AS F00,ACAANB AS F01,ACABNB AS F02,AAPRIO," + pABNAMEsN + " AS F03 FROM (CSACPT LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN " +
                "AND CSACPT.ACAANB=CSAAPT.AANUMB) LEFT JOIN CSABPT ON " +
                "CSACPT.ACABNB=CSABPT.ABNUMB " +
                "WHERE ACELAN=? " +
                "ORDER BY AAPRIO,ACABNB";
            pmdbComd.CommandText = pSQLStr;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("@ELAN", psELAN ?? "");
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_ACs m = new cls_Model_DT_ACs();
                m.DT_ACs_AA_ABs_02 = dt;
                return m;
            }
        }
        public static cls_Model_DT_ACs cModel_DT_ACs_AA_ABs_03(OleDbCommand pmdbComd)
        {
            string pABNAMEs = "TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM)))";
            // There is no filter, so every CSACPT row is returned with its raw keys, AANAME,
            // ACCNAM and the fallback name in F00. Rows are sorted by ACELAN descending, then
            // AAPRIO, then ACABNB.
            string pSQLStr = "SELECT ACELAN,ACAANB,ACABNB,AANAME,ACCNAM," + pABNAMEs + " AS F00 FROM (CSACPT LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN " +
                "AND CSACPT.ACAANB=CSAAPT.AANUMB) LEFT JOIN CSABPT ON " +
                "CSACPT.ACABNB=CSABPT.ABNUMB " +
                "ORDER BY ACELAN DESC,AAPRIO,ACABNB";
            pmdbComd.CommandText = pSQLStr;
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_ACs m = new cls_Model_DT_ACs();
                m.DT_ACs_AA_ABs_03 = dt;
                return m;
            }
        }
        public static cls_Model_DT_ACs cModel_DT_ACs_AA_ABs_ALL(OleDbCommand pmdbComd)
        {
            // Gives the same combined label as F00 of cModel_DT_ACs_AA_ABs_02, but across every
            // ELAN value and without the separate name column.
            string pSQLStr = "SELECT TRIM(AANAME)+' شعبة '+TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM))) AS F00,ACAANB AS F01,ACABNB AS F02,AAPRIO FROM (CSACPT LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN " +
                "AND CSACPT.ACAANB=CSAAPT.AANUMB) LEFT JOIN CSABPT ON " +
                "CSACPT.ACABNB=CSABPT.ABNUMB " +
                "ORDER BY AAPRIO,ACABNB";
            pmdbComd.CommandText = pSQLStr;
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_ACs m = new cls_Model_DT_ACs();
                m.DT_ACs_AA_ABs_ALL = dt;
                return m;
            }
        }

        public static cls_Model_DT_ACs cModel_DT_ACs_sELANs(OleDbCommand pmdbComd, string psELAN)
        {
            // The text after AANAME is chosen in order. A null ACCNAM gives the fixed word plus
            // the trimmed ABNAME. An empty ACCNAM gives the fixed word plus the fallback name. Any
            // other ACCNAM is used trimmed on its own, so AANAME 'A' with ACCNAM 'X' gives 'A X'.
            string pABNAMEs = "SWITCH(ISNULL(ACCNAM),'شعبة '+TRIM(ABNAME),ACCNAM='','شعبة '+TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM))),true,TRIM(ACCNAM))";
            string pSQLStr = "SELECT TRIM(AANAME)+' '+" + pABNAMEs + " AS F00,ACAANB AS F01,ACABNB AS F02,AAPRIO FROM (CSACPT LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN " +
                "AND CSACPT.ACAANB=CSAAPT.AANUMB) LEFT JOIN CSABPT ON " +
                "CSACPT.ACABNB=CSABPT.ABNUMB " +
                "WHERE AAELAN=? " +
                "ORDER BY AAPRIO,ACABNB";
            pmdbComd.CommandText = pSQLStr;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("@ELAN", psELAN ?? "");
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_ACs m = new cls_Model_DT_ACs();
                m.DT_ACs_sELANs = dt;
                return m;
            }
        }

        public static cls_Model_DT_ACs cModel_DT_ACs_ABNUMBs(OleDbCommand pmdbComd, string psELAN, string psACAANB)
        {
            // Returns only the ABNB keys set for one ELAN and AANB, in ascending order. The two
            // parameters are added in the order of their placeholders.
            string pSQLStr = "SELECT ACABNB FROM CSACPT " +
                "WHERE ACELAN=? " +
                "AND ACAANB=? " +
                "ORDER BY ACABNB";
            pmdbComd.CommandText = pSQLStr;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("@ELAN", psELAN ?? "");
            pmdbComd.Parameters.AddWithValue("@ACAANB", psACAANB ?? "");
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_ACs m = new cls_Model_DT_ACs();
                m.DT_ACs_ABNUMBs = dt;
                return m;
            }
        }
        public static cls_Model_DT_ACs cModel_DT_ACs_Grp(OleDbCommand pmdbComd, string psELAN)
        {
            // DISTINCT and GROUP BY over the same four columns each give one row per name, AANUMB,
            // AACODE and AAPRIO. The AAELAN filter again drops rows with no CSAAPT match.
            string pSQLStr = "SELECT DISTINCT TRIM(AANAME)AS F00,AANUMB AS F01,AACODE,AAPRIO FROM (CSACPT LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN " +
                "AND CSACPT.ACAANB=CSAAPT.AANUMB) LEFT JOIN CSABPT ON " +
                "CSACPT.ACABNB=CSABPT.ABNUMB " +
                "WHERE AAELAN=? GROUP BY TRIM(AANAME),AANUMB,AACODE,AAPRIO ORDER BY AAPRIO";
            pmdbComd.CommandText = pSQLStr;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("@ELAN", psELAN ?? "");
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.
                Fill(dt);
                cls_Model_DT_ACs m = new cls_Model_DT_ACs();
                m.DT_ACs_Grp = dt;
                return m;
            }
        }
        public static cls_Model_DT_ACs cModel_DT_ACs_NotIn(OleDbCommand pmdbComd)
        {
            // There is no ELAN filter, and NOT IN removes four fixed AANUMB values. CSACPT rows
            // with no CSAAPT match have a null AANUMB, which fails the NOT IN test, so those rows
            // are dropped as well.
            string pSQLStr = "SELECT DISTINCT TRIM(AANAME) AS F00,AANUMB AS F01,AAPRIO FROM (CSACPT LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN AND CSACPT.ACAANB=CSAAPT.AANUMB)" +
                " LEFT JOIN CSABPT ON CSACPT.ACABNB=CSABPT.ABNUMB WHERE AANUMB NOT IN ('KG1','KG2','KG3','NUR') ORDER BY AAPRIO";
            pmdbComd.CommandText = pSQLStr;
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_ACs m = new cls_Model_DT_ACs();
                m.DT_ACs_NotIn = dt;
                return m;
            }
        }
    }
}
