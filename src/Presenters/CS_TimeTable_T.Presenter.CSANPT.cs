/*
 * Reads CSANPT day-and-hour rows through a caller-supplied OleDbCommand and returns each result as
 * a DataTable in a cls_Model_DT_ANs slot. Two queries restrict CSANPT to the AHADNB values that
 * CSAHPT lists for the given keys. One of them counts the non-empty ANXSBB entries per day and
 * hour, and the other lists the CSADPT names for rows at one day and hour. The third query returns
 * every row, unfiltered.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using VelleRix.Models;
namespace VelleRix.Presenters

{
    class CSANPTPresenter
    {
        //ANs
        public static cls_Model_DT_ANs cModel_DT_ANs(OleDbCommand pmdbComd, string psELAN, string psAANUMB, string psABNUMB)
        {
            // Groups by day and hour and counts the rows with a non-empty ANXSBB. For example,
            // three such rows at day 2, hour 4 give one result row with F02 = 3. A day and hour
            // with no such rows does not appear at all.
            string strSQL = "SELECT ANDAYB,ANHOUR,COUNT(ANXSBB) AS F02";
                   strSQL+=" FROM CSANPT WHERE ANXSBB<>'' AND ANADNB IN (SELECT AHADNB FROM CSAHPT WHERE AHELAN=? AND AHAANB=? AND AHABNB=?) GROUP BY ANDAYB,ANHOUR";
           
            pmdbComd.CommandText = strSQL;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("?", psELAN ?? "");
            pmdbComd.Parameters.AddWithValue("?", psAANUMB ?? "");
            pmdbComd.Parameters.AddWithValue("?", psABNUMB ?? "");

            using (OleDbDataAdapter odbDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dtbl = new DataTable();

                odbDA.Fill(dtbl);
                cls_Model_DT_ANs ANsModels = new cls_Model_DT_ANs();

                ANsModels.DT_ANs = dtbl;

                return ANsModels;
            }
        }

        public static cls_Model_DT_ANs cModel_DT_ANs_ADs(OleDbCommand pmdbComd, string psAANUMB, string psABNUMB, int piDay, int piHour)
        {
            string strSQL = "SELECT ADNUMB,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00";
                   strSQL+=" FROM CSANPT LEFT JOIN CSADPT ON CSANPT.ANADNB=CSADPT.ADNUMB";
                   // Day and hour are integers inlined as text and compared with the text columns,
                   // so 2 matches '2' but not '02'.
                   strSQL+=" WHERE ANDAYB='" + piDay.ToString() + "' AND ANHOUR='" + piHour.ToString() + "'";
                   // After the inlining only two ? markers remain, and they bind in order to
                   // psAANUMB and psABNUMB.
                   strSQL+=" AND  ANADNB IN (SELECT AHADNB FROM CSAHPT WHERE AHAANB=? AND AHABNB=?)";
                   strSQL+=" ORDER BY ADNAME,ADFATH,ADLAST";

            pmdbComd.CommandText = strSQL;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("?", psAANUMB ?? "");
            pmdbComd.Parameters.AddWithValue("?", psABNUMB ?? "");

            using (OleDbDataAdapter odbDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dtbl = new DataTable();

                odbDA.Fill(dtbl);
                cls_Model_DT_ANs ANsModels = new cls_Model_DT_ANs();

                ANsModels.DT_ANs_ADs = dtbl;

                return ANsModels;
            }
        }

        /// <summary>
        /// Returns every CSANPT row, ordered by day, then hour, then ANADNB.
        /// </summary>
        public static cls_Model_DT_ANs cModel_DT_ANs_ALL(OleDbCommand pmdbComd)
        {
            string strSQL = "SELECT ANADNB,ANDAYB,ANHOUR,ANXSBB FROM CSANPT ORDER BY ANDAYB,ANHOUR,ANADNB";
            
            pmdbComd.CommandText = strSQL;

            using (OleDbDataAdapter odbDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dtbl = new DataTable();

                odbDA.Fill(dtbl);
                cls_Model_DT_ANs ANsModels = new cls_Model_DT_ANs();

                ANsModels.DT_ANs_ALL = dtbl;

                return ANsModels;
            }
        }
    }

}
