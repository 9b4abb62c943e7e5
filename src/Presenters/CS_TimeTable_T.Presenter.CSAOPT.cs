/*
 * Reads CSAOPT through a caller-supplied OleDbCommand. One method returns every row joined to
 * CSAAPT, CSADPT and CSACPT for display text; the other counts AOADNB values for one AOELAN.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using VelleRix.Models;
namespace VelleRix.Presenters

{
    class CSAOPTPresenter
    {
        //AO
        public static cls_Model_DT_AOs cModel_DT_AOs(OleDbCommand pmdbComd)
        {
            // F00 uses ADSHRT when it is non-empty; otherwise it joins ADNAME and ADLAST with a
            // space.
            string F_ADNAME = "SWITCH(ADSHRT='',TRIM(ADNAME)+' '+TRIM(ADLAST),True,TRIM(ADSHRT))";

            // F01 turns a null or empty ACABNM into an empty string and trims any other value.
            string strSQL = "SELECT AOADNB,AOAANB,AOABNB,AODAYB,AOHOUR,AOAENB,AACODE,AAELAN," + F_ADNAME + " AS F00, TRIM(IIF(ISNULL(ACABNM)=true,'',IIF(ACABNM='','',ACABNM))) AS F01";
                   // Access needs the nested parentheses to chain several LEFT JOINs, and every
                   // CSAOPT row is kept even when the joined tables have no match.
                   strSQL+=" FROM ((CSAOPT LEFT JOIN CSAAPT ON CSAOPT.AOELAN=CSAAPT.AAELAN AND CSAOPT.AOAANB=CSAAPT.AANUMB) LEFT JOIN CSADPT ON CSAOPT.AOADNB=CSADPT.ADNUMB) LEFT JOIN CSACPT ON CSAOPT.AOELAN=CSACPT.ACELAN AND CSAOPT.AOABNB=CSACPT.ACABNB AND CSAOPT.AOAANB=CSACPT.ACAANB ORDER BY AODAYB,AOHOUR,AOADNB";

            pmdbComd.CommandText = strSQL;

            using (OleDbDataAdapter odbDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dtbl = new DataTable();

                odbDA.Fill(dtbl);
                cls_Model_DT_AOs AOsModels = new cls_Model_DT_AOs();

                AOsModels.DT_AOs = dtbl;

                return AOsModels;
            }
        }

        public static cls_Model_int_AOs cModel_int_AOs(OleDbCommand pmdbComd, string psELAN)
        {
            string strSQL = "SELECT COUNT(AOADNB) FROM (CSAOPT LEFT JOIN CSAEPT ON CSAOPT.AOAENB=CSAEPT.AENUMB) LEFT JOIN CSADPT ON CSAOPT.AOADNB=CSADPT.ADNUMB WHERE AOELAN=? ";

            pmdbComd.CommandText = strSQL;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("?", psELAN ?? "");

            // The scalar is converted to text and passed through cls_Static.IntValue before it is
            // stored.
            object f001 = cls_Static.IntValue(pmdbComd.ExecuteScalar().ToString());

            int f002 = (f001 == null || f001 == DBNull.Value) ? 0 : (int)f001;

            cls_Model_int_AOs AOsModels = new cls_Model_int_AOs();

            AOsModels.int_AOs_iCount = f002;

            return AOsModels;
        }
    }

}
