/*
 * Runs CSAHPT queries on an OleDbCommand supplied by the caller. One method counts rows over three
 * keys; the other lists distinct entries for one AHELAN value and a comma-separated set of AHAANB
 * values, joined to CSADPT and CSAEPT for names. Each call replaces CommandText and the
 * parameters, so the command is shared state between calls. OLE DB parameters bind by position, so
 * values must be added in the same order as the ? markers.
 */
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using VelleRix.Models;
namespace VelleRix.Presenters

{
    class CSAHPTPresenter
    {
        //Count CSAHPT
        public static cls_CSAHPTModel cAHs_Models_Count(OleDbCommand pmdbComd, string psELAN, string psBANUMB, string psADNUMB)
        {
            // Parameters bind by position, so psBANUMB is matched against AHAANB and psADNUMB
            // against AHABNB, whatever their names say. Null arguments become empty strings.
            string strSQL = "SELECT COUNT(AHADNB) FROM CSAHPT WHERE AHELAN=? AND AHAANB=? AND AHABNB=?";
            pmdbComd.CommandText = strSQL;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("?", psELAN ?? "");
            pmdbComd.Parameters.AddWithValue("?", psBANUMB ?? "");
            pmdbComd.Parameters.AddWithValue("?", psADNUMB ?? "");

            using (OleDbDataReader odbRD = pmdbComd.ExecuteReader())
            {
                cls_CSAHPTModel AHsModels = null;
                if (odbRD.HasRows == true)
                {
                    odbRD.Read();
                    AHsModels = new cls_CSAHPTModel
                    {
                        iCount = cls_Static.IntValue(odbRD.GetValue(0).ToString()),
                    };
                }
                return AHsModels;
            }
        }

        public static cls_Model_DT_AHs cModel_DT_AHs_INs(OleDbCommand pmdbComd, string psELAN, string psAANUMBs)
        {
            // Builds the display name. When ADFATH is empty it gives ADNAME and ADLAST, for
            // example 'Ann Lee'; otherwise it puts ADFATH in the middle, for example 'Ann Ray
            // Lee'.
            string F_ADNAME = "SWITCH(ADFATH = '', TRIM(ADNAME) + ' ' + TRIM(ADLAST), True,TRIM(ADNAME) + ' ' + TRIM(ADFATH)+' '+TRIM(ADLAST))";

            // The AHELAN value must be added before sInParams runs, because its ? comes before the
            // IN list in the SQL and sInParams appends its own parameters after it.
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("?", psELAN ?? "");

            string strSQL = "SELECT DISTINCT AHADNB,AHAENB,ADNAME,ADFATH,ADLAST," + F_ADNAME + " AS F_ADNAME,AENAME,AESHRT";
                   strSQL+=" FROM (CSAHPT LEFT JOIN CSADPT ON CSAHPT.AHADNB=CSADPT.ADNUMB) LEFT JOIN CSAEPT ON CSAHPT.AHAENB=CSAEPT.AENUMB";
                   strSQL+=" WHERE AHELAN=? AND AHAANB IN (" + sInParams(pmdbComd, psAANUMBs) + ") ORDER BY AHAENB,ADNAME,ADFATH,ADLAST";

            pmdbComd.CommandText = strSQL;

            using (OleDbDataAdapter odbDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dtbl = new DataTable();

                odbDA.Fill(dtbl);
                cls_Model_DT_AHs AHsModels = new cls_Model_DT_AHs();

                AHsModels.DT_AHs_INs = dtbl;

                return AHsModels;
            }
        }

        /// <summary>
        /// Splits a comma-separated list into items and trims each one. It strips one pair of
        /// matching single or double quotes and undoubles escaped inner quotes, then adds one ?
        /// marker and one parameter per item, in order. For 'A1', 'B''2' it returns ?,? and binds
        /// A1 and B'2. A null or empty input still yields one marker, bound to an empty string.
        /// </summary>
        private static string sInParams(OleDbCommand pmdbComd, string psValues)
        {
            StringBuilder sbMarks = new StringBuilder();
            foreach (string sItem in (psValues ?? "").Split(','))
            {
                string sValue = sItem.Trim();
                if (sValue.Length >= 2 && sValue.StartsWith("'") && sValue.EndsWith("'"))
                    sValue = sValue.Substring(1, sValue.Length - 2).Replace("''", "'");
                else if (sValue.Length >= 2 && sValue.StartsWith("\"") && sValue.EndsWith("\""))
                    sValue = sValue.Substring(1, sValue.Length - 2).Replace("\"\"", "\"");
                if (sbMarks.Length > 0) sbMarks.Append(",");
                sbMarks.Append("?");
                pmdbComd.Parameters.AddWithValue("?", sValue);
            }
            return sbMarks.ToString();
        }
    }

}
