/*
 * Writes the checked state of seven checklist groups back to the database: each newly checked item
 * adds a CSACPT row, and each item that was stored but is now unchecked has its rows removed from
 * CSACPT, CSAHPT and CSAOPT. Save00_HS opens one OleDb connection and reuses one command for every
 * statement. It walks the groups in the fixed order SB, PH, PS, SV, SG, SE, LH. For each item
 * index it reads the row with the same index in the paired DataTable: column F03 decides whether
 * the item takes part at all, and an F02 value of "Y" marks it as already stored. The item index,
 * padded to two digits, becomes the ACABNB key, so list order and table row order must stay
 * aligned.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;

using System.Windows.Forms;



namespace VelleRix
{
    public partial class frmClasGroups : Form
    {
        #region DataBase 

        /// <summary>
        /// Takes one psACELAN value, which every statement uses, and seven pairs of a
        /// CheckedListBox and a DataTable, one pair per group code written into the SQL. Row i of
        /// each table is read using the list index i, so each table needs at least as many rows as
        /// its list has items, in the same order. Fewer rows makes the DataRowCollection indexer
        /// throw IndexOutOfRangeException partway through the save. No transaction is opened, so
        /// statements that have already run stay applied if a later one throws.
        /// </summary>
        private void Save00_HS(string psACELAN,
                               CheckedListBox pchklst_SB, CheckedListBox pchklst_PH, CheckedListBox pchklst_PS,
                               CheckedListBox pchklst_SV, CheckedListBox pchklst_SG, CheckedListBox pchklst_SE,
                               CheckedListBox pchklst_LH, DataTable pDT00_SB, DataTable pDT00_PH, DataTable pDT00_PS,
                               DataTable pDT00_SV, DataTable pDT00_SG, DataTable pDT00_SE, DataTable pDT00_LH)
        {


            // A missing "sConString" entry makes the indexer return null, so reading
            // ConnectionString throws NullReferenceException before any connection is made.
            string sConString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            // The using blocks close the connection and dispose the command on every exit path,
            // including an exception thrown by any ExecuteNonQuery below.
            using (OleDbConnection connection = new OleDbConnection(sConString))
            {
                // Opened once here and shared by all inserts and deletes of all seven groups.
                connection.Open();
                // One command object is reused for every statement. Before each use the code
                // replaces CommandText and clears Parameters, because OleDb binds '?' markers by
                // position and leftover parameters from the previous statement would be bound
                // again.
                using (OleDbCommand command = connection.CreateCommand())
                {
                    // Read once and bound to ACCRTU in every insert. The ?. operator turns a
                    // missing "sBBUSER" entry into a null argument for cls_Static.StrDecrypt
                    // instead of an exception here. A null result is bound later as an empty
                    // string.
                    string sUser = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString);

                    // Scratch variables reused across all items of all groups; each one is
                    // assigned before it is read in every iteration, so nothing carries over from
                    // one item to the next.
                    string sExecute;
                    string sCode;
                    string sTF;
                    string sCode2;

                    // Iterates over list items, not table rows, so table rows beyond the item
                    // count are ignored. int.Parse of ToString round-trips the count through text
                    // and yields the same integer. An empty list runs zero iterations and issues
                    // no SB statements.
                    for (int i = 0; i < int.Parse(pchklst_SB.Items.Count.ToString()); i++)
                    {
                        // A row whose F03 is empty or DBNull is skipped entirely, because
                        // DBNull.ToString() returns an empty string. Such a row is neither
                        // inserted nor deleted, whatever its checked state or F02 flag.
                        sCode = pDT00_SB.Rows[int.Parse(i.ToString())]["F03"].ToString();
                        if (sCode.Length > 0)
                        {
                            // F02 is compared with exactly "Y", case-sensitively; any other text,
                            // including "y", an empty string or DBNull, counts as not stored.
                            sTF = pDT00_SB.Rows[int.Parse(i.ToString())]["F02"].ToString();
                            // The ACABNB key is the item index padded to two digits. Index 3 gives
                            // "03" and index 12 gives "12", while index 100 would give "100".
                            sCode2 = i.ToString("00");
                            // Four cases follow. Checked with F02 "Y" does nothing; checked
                            // without "Y" inserts; unchecked with "Y" deletes from three tables;
                            // unchecked without "Y" does nothing. For example, a checked item at
                            // index 2 with F02 "N" produces one insert with ACAANB 'SB' and ACABNB
                            // '02'.
                            if (pchklst_SB.GetItemChecked(int.Parse(i.ToString())) == true)
                            {
                                if (sTF == "Y")
                                {
                                    // The item is already stored, so no second CSACPT row is
                                    // inserted for the same psACELAN, group and index.
                                    continue;
                                }

                                // Values map to columns by position. ACELAN comes from the first
                                // '?', ACAANB is the group literal and ACABNB the padded index.
                                // ACUPDU and ACUPDD are empty strings, ACCRTU comes from the
                                // second '?', and ACCRTD is the current date as eight digits in
                                // year, month, day order. DateTime.Now is read for each insert, so
                                // a save that runs across midnight can stamp two different dates.
                                sExecute = "INSERT INTO CSACPT " +
                                           "(ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(" +
                                           "?" +
                                           ",'SB'" +
                                           ",'" + sCode2 + "'" +
                                           ",'','',?" +
                                           ",'" + DateTime.Now.ToString("yyyyMMdd") + "'" +
                                           ")";
                                command.CommandText = sExecute;
                                command.Parameters.Clear();
                                // Parameters must be added in the order their '?' markers appear:
                                // psACELAN first, then sUser. A null psACELAN is sent as an empty
                                // string.
                                command.Parameters.AddWithValue("?", psACELAN ?? "");
                                command.Parameters.AddWithValue("?", sUser ?? "");
                                command.ExecuteNonQuery();
                            }
                            else
                            {
                                // Only items that were stored (F02 "Y") and are now unchecked are
                                // removed; an unchecked item that was never stored needs no
                                // statement.
                                if (sTF == "Y")
                                {
                                    // The three deletes share the same psACELAN, group and index
                                    // but use each table's own column prefix: AC, AH and AO. A
                                    // delete that matches no rows is not an error, so all three
                                    // run whichever tables actually hold data.
                                    sExecute = "DELETE FROM CSACPT " +
                                               " WHERE ACELAN=?" +
                                               " AND ACAANB='SB'" +
                                               " AND ACABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();

                                    // Each delete binds only one parameter, psACELAN, so clearing
                                    // first keeps the previous statement's parameter from being
                                    // bound a second time.
                                    sExecute = "DELETE FROM CSAHPT " +
                                               " WHERE AHELAN=?" +
                                               " AND AHAANB='SB'" +
                                               " AND AHABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();

                                    // The CSAOPT delete is the last of the three; if it throws,
                                    // the two earlier deletes have already taken effect.
                                    sExecute = "DELETE FROM CSAOPT " +
                                               " WHERE AOELAN=?" +
                                               " AND AOAANB='SB'" +
                                               " AND AOABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    // Same procedure as the SB loop, using pchklst_PH, pDT00_PH and the literal
                    // 'PH'. Indexes restart at 0 for each group, so PH and SB rows can share
                    // ACABNB values and are told apart only by ACAANB.
                    for (int i = 0; i < int.Parse(pchklst_PH.Items.Count.ToString()); i++)
                    {
                        sCode = pDT00_PH.Rows[int.Parse(i.ToString())]["F03"].ToString();
                        if (sCode.Length > 0)
                        {
                            sTF = pDT00_PH.Rows[int.Parse(i.ToString())]["F02"].ToString();
                            sCode2 = i.ToString("00");
                            // This method never writes F02 back to the DataTable; the flag
                            // reflects whatever state the caller loaded into pDT00_PH.
                            if (pchklst_PH.GetItemChecked(int.Parse(i.ToString())) == true)
                            {
                                if (sTF == "Y")
                                {
                                    continue;
                                }
                                // The group code and index are part of the SQL text, so
                                // CommandText differs for every item, while only the two '?'
                                // values are bound.
                                sExecute = "INSERT INTO CSACPT " +
                                               "(ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(" +
                                               "?" +
                                               ",'PH'" +
                                               ",'" + sCode2 + "'" +
                                               ",'','',?" +
                                               ",'" + DateTime.Now.ToString("yyyyMMdd") + "'" +
                                               ")";
                                command.CommandText = sExecute;
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("?", psACELAN ?? "");
                                command.Parameters.AddWithValue("?", sUser ?? "");
                                command.ExecuteNonQuery();
                            }


                            else
                            {
                                // Unchecked PH items flagged "Y" go through the same three-table
                                // delete as SB items, keyed on 'PH'.
                                if (sTF == "Y")
                                {
                                    sExecute = "DELETE FROM CSACPT " +
                                               " WHERE ACELAN=?" +
                                               " AND ACAANB='PH'" +
                                               " AND ACABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();

                                    sExecute = "DELETE FROM CSAHPT " +
                                               " WHERE AHELAN=?" +
                                               " AND AHAANB='PH'" +
                                               " AND AHABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();

                                    sExecute = "DELETE FROM CSAOPT " +
                                               " WHERE AOELAN=?" +
                                               " AND AOAANB='PH'" +
                                               " AND AOABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    // Third group. Like the others, it needs pDT00_PS to have a row for every item
                    // of pchklst_PS, in the same order.
                    for (int i = 0; i < int.Parse(pchklst_PS.Items.Count.ToString()); i++)
                    {
                        sCode = pDT00_PS.Rows[int.Parse(i.ToString())]["F03"].ToString();
                        if (sCode.Length > 0)
                        {
                            sTF = pDT00_PS.Rows[int.Parse(i.ToString())]["F02"].ToString();
                            sCode2 = i.ToString("00");
                            // GetItemChecked returns true for any state other than Unchecked, so
                            // an Indeterminate item is treated as checked and inserted.
                            if (pchklst_PS.GetItemChecked(int.Parse(i.ToString())) == true)
                            {
                                if (sTF == "Y")
                                {
                                    continue;
                                }
                                // ACUPDU and ACUPDD are written as empty literals; this method
                                // never gives them any other value.
                                sExecute = "INSERT INTO CSACPT " +
                                                  "(ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(" +
                                                  "?" +
                                                  ",'PS'" +
                                                  ",'" + sCode2 + "'" +
                                                  ",'','',?" +
                                                  ",'" + DateTime.Now.ToString("yyyyMMdd") + "'" +
                                                  ")";
                                command.CommandText = sExecute;
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("?", psACELAN ?? "");
                                command.Parameters.AddWithValue("?", sUser ?? "");
                                command.ExecuteNonQuery();
                            }
                            else
                            {
                                // A PS item that is now unchecked is deleted only if F02 says it
                                // was stored; otherwise the loop moves on without touching the
                                // database.
                                if (sTF == "Y")
                                {
                                    sExecute = "DELETE FROM CSACPT " +
                                               " WHERE ACELAN=?" +
                                               " AND ACAANB='PS'" +
                                               " AND ACABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();

                                    sExecute = "DELETE FROM CSAHPT " +
                                               " WHERE AHELAN=?" +
                                               " AND AHAANB='PS'" +
                                               " AND AHABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();

                                    sExecute = "DELETE FROM CSAOPT " +
                                               " WHERE AOELAN=?" +
                                               " AND AOAANB='PS'" +
                                               " AND AOABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    // Fourth group, SV, processed only after all PS statements have run on the
                    // same connection.
                    for (int i = 0; i < int.Parse(pchklst_SV.Items.Count.ToString()); i++)
                    {
                        sCode = pDT00_SV.Rows[int.Parse(i.ToString())]["F03"].ToString();
                        if (sCode.Length > 0)
                        {
                            sTF = pDT00_SV.Rows[int.Parse(i.ToString())]["F02"].ToString();
                            sCode2 = i.ToString("00");
                            // When F02 is "Y" and the item is still checked, the loop continues
                            // straight to the next index without building any SQL.
                            if (pchklst_SV.GetItemChecked(int.Parse(i.ToString())) == true)
                            {
                                if (sTF == "Y")
                                {
                                    continue;
                                }


                                // Each SV insert passes psACELAN and sUser in that order, matching
                                // the two '?' markers.
                                sExecute = "INSERT INTO CSACPT " +
                                                  "(ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(" +
                                                  "?" +
                                                  ",'SV'" +
                                                  ",'" + sCode2 + "'" +
                                                  ",'','',?" +
                                                  ",'" + DateTime.Now.ToString("yyyyMMdd") + "'" +
                                                  ")";
                                command.CommandText = sExecute;
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("?", psACELAN ?? "");
                                command.Parameters.AddWithValue("?", sUser ?? "");
                                command.ExecuteNonQuery();
                            }
                            else
                            {
                                // Removes the SV key from all three tables; the order is CSACPT,
                                // then CSAHPT, then CSAOPT, as in every group.
                                if (sTF == "Y")
                                {
                                    sExecute = "DELETE FROM CSACPT " +
                                               " WHERE ACELAN=?" +
                                               " AND ACAANB='SV'" +
                                               " AND ACABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();

                                    sExecute = "DELETE FROM CSAHPT " +
                                               " WHERE AHELAN=?" +
                                               " AND AHAANB='SV'" +
                                               " AND AHABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();

                                    sExecute = "DELETE FROM CSAOPT " +
                                               " WHERE AOELAN=?" +
                                               " AND AOAANB='SV'" +
                                               " AND AOABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    // Fifth group, SG. Its rows in pDT00_SG are matched to checklist items purely
                    // by index.
                    for (int i = 0; i < int.Parse(pchklst_SG.Items.Count.ToString()); i++)
                    {
                        sCode = pDT00_SG.Rows[int.Parse(i.ToString())]["F03"].ToString();
                        if (sCode.Length > 0)
                        {
                            sTF = pDT00_SG.Rows[int.Parse(i.ToString())]["F02"].ToString();
                            sCode2 = i.ToString("00");
                            // An SG item is checked here; if its F02 is not "Y", the insert below
                            // creates its CSACPT row.
                            if (pchklst_SG.GetItemChecked(int.Parse(i.ToString())) == true)
                            {
                                if (sTF == "Y")
                                {
                                    continue;
                                }

                                // The date literal is generated fresh here rather than reused from
                                // an earlier group.
                                sExecute = "INSERT INTO CSACPT " +
                                                  "(ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(" +
                                                  "?" +
                                                  ",'SG'" +
                                                  ",'" + sCode2 + "'" +
                                                  ",'','',?" +
                                                  ",'" + DateTime.Now.ToString("yyyyMMdd") + "'" +
                                                  ")";
                                command.CommandText = sExecute;
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("?", psACELAN ?? "");
                                command.Parameters.AddWithValue("?", sUser ?? "");
                                command.ExecuteNonQuery();
                            }
                            else
                            {
                                // Unchecked SG items that were stored lose their CSACPT, CSAHPT
                                // and CSAOPT rows under ACAANB, AHAANB and AOAANB 'SG'.
                                if (sTF == "Y")
                                {
                                    sExecute = "DELETE FROM CSACPT " +
                                               " WHERE ACELAN=?" +
                                               " AND ACAANB='SG'" +
                                               " AND ACABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();

                                    sExecute = "DELETE FROM CSAHPT " +
                                               " WHERE AHELAN=?" +
                                               " AND AHAANB='SG'" +
                                               " AND AHABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();

                                    sExecute = "DELETE FROM CSAOPT " +
                                               " WHERE AOELAN=?" +
                                               " AND AOAANB='SG'" +
                                               " AND AOABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    // Sixth group, SE. An exception in any earlier group stops execution before
                    // this loop, so SE is left untouched in that case.
                    for (int i = 0; i < int.Parse(pchklst_SE.Items.Count.ToString()); i++)
                    {
                        sCode = pDT00_SE.Rows[int.Parse(i.ToString())]["F03"].ToString();
                        if (sCode.Length > 0)
                        {
                            sTF = pDT00_SE.Rows[int.Parse(i.ToString())]["F02"].ToString();
                            sCode2 = i.ToString("00");
                            // The checked state comes from pchklst_SE at the same index used to
                            // read pDT00_SE.
                            if (pchklst_SE.GetItemChecked(int.Parse(i.ToString())) == true)
                            {
                                if (sTF == "Y")
                                {
                                    continue;
                                }

                                // This inserts a CSACPT row with ACAANB 'SE' and the padded index;
                                // for index 0 that is '00'.
                                sExecute = "INSERT INTO CSACPT " +
                                                  "(ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(" +
                                                  "?" +
                                                  ",'SE'" +
                                                  ",'" + sCode2 + "'" +
                                                  ",'','',?" +
                                                  ",'" + DateTime.Now.ToString("yyyyMMdd") + "'" +
                                                  ")";
                                command.CommandText = sExecute;
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("?", psACELAN ?? "");
                                command.Parameters.AddWithValue("?", sUser ?? "");
                                command.ExecuteNonQuery();
                            }
                            else
                            {
                                // Stored SE items that are now unchecked are cleared from all
                                // three tables.
                                if (sTF == "Y")
                                {
                                    sExecute = "DELETE FROM CSACPT " +
                                               " WHERE ACELAN=?" +
                                               " AND ACAANB='SE'" +
                                               " AND ACABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();

                                    sExecute = "DELETE FROM CSAHPT " +
                                               " WHERE AHELAN=?" +
                                               " AND AHAANB='SE'" +
                                               " AND AHABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();

                                    sExecute = "DELETE FROM CSAOPT " +
                                               " WHERE AOELAN=?" +
                                               " AND AOAANB='SE'" +
                                               " AND AOABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    // Last group, LH. Once it finishes, the using blocks dispose the command and
                    // close the connection.
                    for (int i = 0; i < int.Parse(pchklst_LH.Items.Count.ToString()); i++)
                    {
                        sCode = pDT00_LH.Rows[int.Parse(i.ToString())]["F03"].ToString();
                        if (sCode.Length > 0)
                        {
                            sTF = pDT00_LH.Rows[int.Parse(i.ToString())]["F02"].ToString();
                            sCode2 = i.ToString("00");
                            // Checked LH items flagged "Y" are skipped, and checked items without
                            // the flag fall through to the insert.
                            if (pchklst_LH.GetItemChecked(int.Parse(i.ToString())) == true)
                            {
                                if (sTF == "Y")
                                {
                                    continue;
                                }


                                // This is the final insert site; it uses the same column order and
                                // parameter order as the other six groups.
                                sExecute = "INSERT INTO CSACPT " +
                                                    "(ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(" +
                                                    "?" +
                                                    ",'LH'" +
                                                    ",'" + sCode2 + "'" +
                                                    ",'','',?" +
                                                    ",'" + DateTime.Now.ToString("yyyyMMdd") + "'" +
                                                    ")";
                                command.CommandText = sExecute;
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("?", psACELAN ?? "");
                                command.Parameters.AddWithValue("?", sUser ?? "");
                                command.ExecuteNonQuery();
                            }
                            else
                            {
                                // An unchecked LH item flagged "Y" triggers the last set of three
                                // deletes, each binding only psACELAN.
                                if (sTF == "Y")
                                {
                                    sExecute = "DELETE FROM CSACPT " +
                                               " WHERE ACELAN=?" +
                                               " AND ACAANB='LH'" +
                                               " AND ACABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();

                                    sExecute = "DELETE FROM CSAHPT " +
                                               " WHERE AHELAN=?" +
                                               " AND AHAANB='LH'" +
                                               " AND AHABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();

                                    sExecute = "DELETE FROM CSAOPT " +
                                               " WHERE AOELAN=?" +
                                               " AND AOAANB='LH'" +
                                               " AND AOABNB='" + sCode2 + "'";
                                    command.CommandText = sExecute;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("?", psACELAN ?? "");
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                    }


                }
            }
        }
        #endregion

        private void Pan00_L_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Standard Windows Forms disposal. When disposing is true, the components container is
        /// disposed; base.Dispose runs in every case so the form releases its own resources and
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
