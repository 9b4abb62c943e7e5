/*
 * Reads every trimmed ABNAME from CSABPT, ordered by ABNUMB, into the DT_ABs_ALL table of a new
 * cls_Model_DT_ABs, using the caller's command with its text replaced.
 */
using System.Data;
using System.Data.OleDb;
using VelleRix.Models;
namespace VelleRix.Presenters
{
    class CSABPTPresenter
    {
        public static cls_Model_DT_ABs cModel_DT_ABs_All(OleDbCommand pmdbComd)
        {
            // Get Other Ids - Fb
            string sSQL_AB = "SELECT TRIM(ABNAME) AS F00 FROM CSABPT ORDER BY ABNUMB ";
            pmdbComd.CommandText = sSQL_AB;
            using (OleDbDataAdapter da_ABs = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt_ABs_in = new DataTable();
                // Fill opens the command's connection if it is closed and closes it again
                // afterward.
                da_ABs.Fill(dt_ABs_in);
                cls_Model_DT_ABs aRecord = new cls_Model_DT_ABs();
                aRecord.DT_ABs_ALL = dt_ABs_in;
                
                return aRecord;
            }
        }
    }
}
