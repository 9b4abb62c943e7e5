/*
 * Reads CSAPPT through a caller-supplied OleDbCommand. Each method wraps its result in a model
 * class: a filtered two-column DataTable, all rows, or the row count.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using VelleRix.Models;
namespace VelleRix.Presenters
{
    class CSAPPTPresenter
    {
        //APs
        public static cls_Model_DT_APs cModel_DT_APs(OleDbCommand pmdbComd)
        {
            // Keeps rows with APTYPE 'B' whose APMMNU reads as a positive number under VAL, which
            // parses leading digits. For example, '15' is kept, while '0' or 'x' is dropped.
            string strSQL = "SELECT APHBNU,APMMNU FROM CSAPPT WHERE APTYPE='B' AND VAL(APMMNU)>0 ORDER BY APHBNU";

            pmdbComd.CommandText = strSQL;

            using (OleDbDataAdapter odbDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dtbl = new DataTable();

                odbDA.Fill(dtbl);
                cls_Model_DT_APs APsModels = new cls_Model_DT_APs();

                APsModels.DT_APs = dtbl;

                return APsModels;
            }
        }

        public static cls_Model_DT_APs cModel_DT_APs_ALLs(OleDbCommand pmdbComd)
        {
            // Returns all five columns for every row, ordered by APNUMB.
            string strSQL = "SELECT APNUMB,APTYPE,APHBNU,APSTIM,APMMNU FROM CSAPPT ORDER BY APNUMB";

            pmdbComd.CommandText = strSQL;

            using (OleDbDataAdapter odbDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dtbl = new DataTable();

                odbDA.Fill(dtbl);
                cls_Model_DT_APs APsModels = new cls_Model_DT_APs();

                APsModels.DT_APs_ALLs = dtbl;

                return APsModels;
            }
        }

        public static cls_Model_int_APs cModel_int_APs(OleDbCommand pmdbComd)
        {
            // COUNT(APTYPE) skips rows whose APTYPE is null, so the result can be lower than the
            // total number of rows.
            string strSQL = "SELECT COUNT(APTYPE) FROM CSAPPT ";

            pmdbComd.CommandText = strSQL;

            object f001 = cls_Static.IntValue(pmdbComd.ExecuteScalar().ToString());

            int f002 = (f001 == null || f001 == DBNull.Value) ? 0 : (int)f001;

            cls_Model_int_APs APsModels = new cls_Model_int_APs();

            APsModels.int_APs_iCount = f002;

            return APsModels;
        }
    }

}
