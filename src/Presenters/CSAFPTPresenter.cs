/*
 * Reads CSAFPT hours rows for an ELAN, either for one AANB, grouped by AANB, or across all AANB
 * values. It joins subject names from CSAEPT and AANB names from CSAAPT. Each method clears and
 * rebinds the positional parameters on the caller's OleDbCommand, then fills a new DataTable into
 * a new cls_Model_DT_AFs.
 */
using VelleRix.Models;
using System.Data;
using System.Data.OleDb;

namespace VelleRix.Presenters
{
    class CSAFPTPresenter
    {
        #region cModel_DT_AFs 
        public static cls_Model_DT_AFs cModel_DT_AFs(OleDbCommand pmdbComd, string psELAN, string psAANUMB)
        {
            // The left join keeps hours rows whose subject is missing from CSAEPT, with F00 and
            // F02 null. F05 is an empty column. Rows follow their saved order AFPRIO.
            string pSQLStr = "SELECT RTRIM(AENAME) AS F00,AFHRSB AS F01,AENUMB AS F02,AFAENB AS F03,AFPRIO AS F04,'' AS F05"
                + " FROM CSAFPT LEFT JOIN CSAEPT ON CSAFPT.AFAENB=CSAEPT.AENUMB WHERE AFELAN=? AND AFAANB=? ORDER BY AFPRIO";
            pmdbComd.CommandText = pSQLStr;
            pmdbComd.Parameters.Clear();
            // Parameters are added ELAN first and then AANB, matching the placeholder order.
            pmdbComd.Parameters.AddWithValue("@ELAN", psELAN ?? "");
            pmdbComd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_AFs m = new cls_Model_DT_AFs();
                m.DT_AFs = dt;
                return m;
            }
        }
        #endregion
        #region cModel_DT_AFs_AAs
        public static cls_Model_DT_AFs cModel_DT_AFs_AAs(OleDbCommand pmdbComd, string psELAN)
        {
            // Yields one row per AANB with its name and AAPRIO. The CSACPT join adds no column but
            // can repeat rows, which GROUP BY folds back together. CSAFPT rows without a CSAAPT
            // match remain, with a null name.
            string pSQLStr = "SELECT AFAANB,TRIM(AANAME) AS FAANAME,AAPRIO FROM (CSAFPT LEFT JOIN CSAAPT ON " +
            "CSAFPT.AFELAN=CSAAPT.AAELAN AND CSAFPT.AFAANB=CSAAPT.AANUMB) LEFT JOIN CSACPT ON " +
            "CSAFPT.AFELAN=CSACPT.ACELAN AND CSAFPT.AFAANB=CSACPT.ACAANB WHERE AFELAN=? " +
            "GROUP BY AFAANB,TRIM(AANAME),AAPRIO ORDER BY AAPRIO";
            pmdbComd.CommandText = pSQLStr;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("@ELAN", psELAN ?? "");
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_AFs m = new cls_Model_DT_AFs();
                m.DT_AFs_AAs = dt;
                return m;
            }
        }
        #endregion
        #region cModel_DT_AFs_AEs
        public static cls_Model_DT_AFs cModel_DT_AFs_AEs(OleDbCommand pmdbComd, string psELAN)
        {
            // Covers every AANB of the ELAN at once, sorted by the subject's AEPRIO rather than
            // the saved AFPRIO. Rows whose subject is missing from CSAEPT have a null AEPRIO and
            // AENAME.
            string pSQLStr = "SELECT AFAANB,AENAME,AFHRSB,AENUMB,AFAENB AS F03,AFPRIO AS F04,'' AS F05"
                + " FROM CSAFPT LEFT JOIN CSAEPT ON CSAFPT.AFAENB=CSAEPT.AENUMB WHERE AFELAN=? ORDER BY AEPRIO";
            pmdbComd.CommandText = pSQLStr;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("@ELAN", psELAN ?? "");
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_AFs m = new cls_Model_DT_AFs();
                m.DT_AFs_AEs = dt;
                return m;
            }
        }
        #endregion
    }
}
