/*
 * Reads CSAEPT rows ordered by AEPRIO into DataTables and works out the next AENUMB, each through
 * an OleDbCommand that the caller owns and whose text it overwrites.
 */
using VelleRix.Models;
using System;
using System.Data;
using System.Data.OleDb;

namespace VelleRix.Presenters
{
    class CSAEPTPresenter
    {
        #region cModel_DT_AEs   
        public static cls_Model_DT_AEs cModel_DT_AEs(OleDbCommand pmdbComd)
        {
            string pSQLStr = "SELECT RTRIM(AENAME) AS F00,AENUMB AS F01,AEPRIO FROM CSAEPT ORDER BY AEPRIO";
            pmdbComd.CommandText = pSQLStr;
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
               DataTable  dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_AEs m = new cls_Model_DT_AEs();
                m.DT_AEs = dt;
                return m;
            }
        }
        #endregion
        #region 
        public static cls_Model_DT_AEs cModel_DT_AEs_Fs(OleDbCommand pmdbComd)
        {
            // Both list methods fill the same DT_AEs property. This one adds AESHRT, aliases the
            // priority as F03 and appends an empty F04 column, giving five columns instead of
            // three.
            string pSQLStr = "SELECT RTRIM(AENAME) AS F00,RTRIM(AESHRT) AS F01,AENUMB AS F02,AEPRIO AS F03,'' AS F04 FROM CSAEPT ORDER BY AEPRIO";
            pmdbComd.CommandText = pSQLStr;
            using (OleDbDataAdapter pmDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt = new DataTable();
                pmDA.Fill(dt);
                cls_Model_DT_AEs m = new cls_Model_DT_AEs();
                m.DT_AEs = dt;
                return m;
            }
        }
        #endregion
        #region
        public static cls_Model_int_AEs cModel_iTop_AEs(OleDbCommand pmdbComd)
        {
            // The next subject number is one more than the largest numeric value of AENUMB,
            // or 1 when the table is empty.
            string pSQLStr = "SELECT TOP 1 (val(AENUMB)+1) FROM CSAEPT ORDER BY val(AENUMB) DESC";
            pmdbComd.CommandText = pSQLStr;
            object o = pmdbComd.ExecuteScalar();
            // A DBNull scalar, which a null val can return, is mapped to 1 as well.
            int pRET = (o == null || o == DBNull.Value) ? 1 : cls_Static.IntValue(o.ToString());
            cls_Model_int_AEs m = new cls_Model_int_AEs();
            m.int_AEs_TOP_1 = pRET;
            return m;
        }
        #endregion
    }
}
