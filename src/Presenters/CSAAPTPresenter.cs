/*
 * Loads the CSAAPT rows for one language code and a comma-separated list of numbers, giving
 * trimmed names as F00 and numbers as F01 in AAPRIO order inside a cls_Model_DT_AAs. The caller's
 * command is reused: its parameters are rebuilt and then cleared after the fill.
 */
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using VelleRix.Models;
namespace VelleRix.Presenters
{
    class CSAAPTPresenter
    {
        public static cls_Model_DT_AAs cModel_DT_AAs(OleDbCommand pmdbComd, string psELAN, string psClasses)
        {
            // Get Classes
            pmdbComd.Parameters.Clear();
            // This parameter must be added before the list ones, because OleDb binds "?" markers
            // by position and AAELAN=? comes before the IN list.
            pmdbComd.Parameters.AddWithValue("?", psELAN ?? string.Empty);
            string sClassMarks = AddListParameters(pmdbComd, psClasses);
            string sSQL_AA = "SELECT TRIM(AANAME) AS F00,AANUMB AS F01 FROM CSAAPT WHERE AAELAN=?"
                + " AND AANUMB IN (" + sClassMarks + ") ORDER BY AAPRIO";
            pmdbComd.CommandText = sSQL_AA;
            using (OleDbDataAdapter da_AAs = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dt_AAs_in = new DataTable();
                da_AAs.Fill(dt_AAs_in);
                pmdbComd.Parameters.Clear();
                cls_Model_DT_AAs aRecord = new cls_Model_DT_AAs();
                aRecord.DT_AAs = dt_AAs_in;
                return aRecord;
            }
        }

        private static string AddListParameters(OleDbCommand pmdbComd, string psList)
        {
            // Items are trimmed. Quoted items become their inner text with doubled quotes undone,
            // integers become long, and anything else stays text. For example, "'O''Brien', 12, x"
            // gives O'Brien, 12 and x with marks "?,?,?". A null or empty list yields one
            // empty-text parameter.
            string[] parts = (psList ?? string.Empty).Split(',');
            string[] marks = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                string s = parts[i].Trim();
                long n;
                if (s.Length >= 2 && s[0] == '\'' && s[s.Length - 1] == '\'')
                    pmdbComd.Parameters.AddWithValue("?", s.Substring(1, s.Length - 2).Replace("''", "'"));
                else if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                    pmdbComd.Parameters.AddWithValue("?", n);
                else
                    pmdbComd.Parameters.AddWithValue("?", s);
                marks[i] = "?";
            }
            return string.Join(",", marks);
        }
    }
}
