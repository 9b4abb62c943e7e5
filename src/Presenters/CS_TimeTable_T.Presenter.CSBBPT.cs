/*
 * Reads CSBBPT through a caller-supplied OleDbCommand. It offers a list of all entries with BBADMI
 * and BBNACT turned into 'T'/'F' flags, a lookup of one entry by BBNUMB, and two checks of whether
 * a BBUSER value is already used. The checks return true when no clashing row exists. Each call
 * replaces CommandText and the parameters on the shared command.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using VelleRix.Models;
namespace VelleRix.Presenters
{
    class CSBBPTPresenter
    {
        //BBs
        public static cls_Model_DT_BBs cModel_DT_BBs(OleDbCommand pmdbComd)
        {
            // Each flag is 'T' only for an exact 'Y'; any other value, including null, gives 'F'.
            string F_bBBMI = "IIF(BBADMI='Y','T','F')";

            string F_bBBAC = "IIF(BBNACT='Y','T','F')";

            string strSQL = "SELECT TRIM(BBUSER) AS F00," + F_bBBMI + " AS F01," + F_bBBAC + " AS F02,BBNUMB AS F03 FROM CSBBPT ORDER BY BBUSER";

            pmdbComd.CommandText = strSQL;

            using (OleDbDataAdapter odbDA = new OleDbDataAdapter(pmdbComd))
            {
                DataTable dtbl = new DataTable();

                odbDA.Fill(dtbl);
                cls_Model_DT_BBs BBsModels = new cls_Model_DT_BBs();

                BBsModels.DT_BBs = dtbl;

                return BBsModels;
            }
        }

        public static cls_CSBBPTModel cBBs_Models(OleDbCommand pmdbComd, string psBBNUMB)
        {
            string strSQL = "SELECT BBUSER,BBPASW,BBADMI,BBNACT FROM CSBBPT WHERE BBNUMB=?";

            pmdbComd.CommandText = strSQL;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("?", psBBNUMB ?? "");

            using (OleDbDataReader odbRD = pmdbComd.ExecuteReader())
            {
                // Stays null when no row has that BBNUMB. Otherwise the fields come from the first
                // row only and are trimmed.
                cls_CSBBPTModel BBsModels = null;
                if (odbRD.HasRows == true)
                {
                    odbRD.Read();

                    BBsModels = new cls_CSBBPTModel
                    {
                        BBUSER = odbRD.GetValue(odbRD.GetOrdinal("BBUSER")).ToString().Trim(),
                        BBPASW = odbRD.GetValue(odbRD.GetOrdinal("BBPASW")).ToString().Trim(),
                        BBADMI = odbRD.GetValue(odbRD.GetOrdinal("BBADMI")).ToString().Trim(),
                        BBNACT = odbRD.GetValue(odbRD.GetOrdinal("BBNACT")).ToString().Trim(),
                    };
                }
                return BBsModels;
            }
        }

        /// <summary>
        /// Sets b_BBs to true when no row has this BBUSER and to false when at least one row does;
        /// b_BBs_BBNUMB stays false.
        /// </summary>
        public static cls_Model_b_BBs bBBs_Models(OleDbCommand pmdbComd, string psBBUSER)
        {
            string strSQL = "SELECT BBUSER FROM CSBBPT WHERE BBUSER=?";

            pmdbComd.CommandText = strSQL;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("?", psBBUSER ?? "");

            using (OleDbDataReader odbRD = pmdbComd.ExecuteReader())
            {
                cls_Model_b_BBs BBsModels = new cls_Model_b_BBs();
                if (odbRD.Read() == true) BBsModels.b_BBs = false;
                else                        BBsModels.b_BBs = true;

                return BBsModels;
            }
        }

        /// <summary>
        /// Runs the same check but ignores the row whose BBNUMB is psBBNUMB, so a row keeping its
        /// own BBUSER does not count as a clash. True means no other row uses the name.
        /// </summary>
        public static cls_Model_b_BBs bBBs_BBNUMB_Models(OleDbCommand pmdbComd, string psBBUSER, string psBBNUMB)
        {
            string strSQL = "SELECT BBUSER FROM CSBBPT WHERE BBNUMB<>? AND BBUSER=?";

            pmdbComd.CommandText = strSQL;
            pmdbComd.Parameters.Clear();
            // This value is added before psBBUSER because BBNUMB<>? comes first in the SQL.
            pmdbComd.Parameters.AddWithValue("?", psBBNUMB ?? "");
            pmdbComd.Parameters.AddWithValue("?", psBBUSER ?? "");

            using (OleDbDataReader odbRD = pmdbComd.ExecuteReader())
            {
                cls_Model_b_BBs BBsModels = new cls_Model_b_BBs();
                if (odbRD.Read() == true) BBsModels.b_BBs_BBNUMB = false;
                else                        BBsModels.b_BBs_BBNUMB = true;

                return BBsModels;
            }
        }
    }
}
