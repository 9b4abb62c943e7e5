/*
 * Edits a weekly grid of marked hours and a free-text note for each teacher, and writes the
 * changes back through OLE DB. Fill_DGVList loads the teachers whose ADNACT is not 'Y' into
 * DGVList. For each one it builds a Cls00_Teacher kept in the hidden third cell, and every other
 * method reads or sets that object's marks, class assignments and Exist/Changed flags. Entering a
 * teacher row redraws DGV from its object. Clicks and the Xs and Clear buttons change the cells
 * and the object together, then refresh the totals. Save writes only changed slots, then
 * Reload_Data and Fill_Data rebuild the objects and the grid from the tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Configuration;

namespace VelleRix
{
    public partial class frmXs_V2 : Form
    {

        public frmXs_V2()
        {
            InitializeComponent();
            Initialize_User();

        }

        private void Initialize_User()
        {
            this.BackgroundImage = VelleRix.Properties.Resources.New_Pic01;
        }

        /// <summary>
        /// Reuses one command for many queries. The old parameters are dropped and one positional
        /// '?' parameter is added per value, in order, because OLE DB binds by position and ignores
        /// the names. A null value is sent as an empty string. Example: Set_Command(cmd, sql, note,
        /// user, date, id) fills the four '?' marks of the note UPDATE from left to right.
        /// </summary>
        private static void Set_Command(OleDbCommand cmd, string strSQL, params object[] values)
        {
            cmd.CommandText = strSQL;
            cmd.Parameters.Clear();
            foreach (object value in values) cmd.Parameters.AddWithValue("?", value ?? "");
        }

        /// <summary>
        /// Builds the fixed grid layout before any teacher is loaded: controls shown by the decoded
        /// iSN setting, eight teaching rows, break rows from CSAPPT and even row heights. The
        /// teacher list comes last, and its first row entry fills the grid.
        /// </summary>
        private void frmXs_V2_Load(object sender, EventArgs e)
        {
            this.DGVList.AutoGenerateColumns = false ;
            this.DGV.AutoGenerateColumns = false;
            this.butCancel.Image = VelleRix.Properties.Resources.icon_No;
            this.butSave.Image = VelleRix.Properties.Resources.accept_icon;
            this.pnlBottom.BackgroundImage = VelleRix.Properties.Resources.frm_Bottom;
            // The extra mark types and the pnlTAs total start hidden. The switch shows all three
            // for 1060 and 2060, only rdTyp02 for 2050, and none for any other value.
            rdTyp02.Visible = false;
            rdTyp03.Visible = false;
            pnlTAs.Visible = false;
            int iSN = int.Parse(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iSN"].ConnectionString));
            switch (iSN)
            {
                case 1060:
                    rdTyp02.Visible = true;
                    rdTyp03.Visible = true;
                    pnlTAs.Visible = true;
                    break;
                case 2060:
                    rdTyp02.Visible = true;
                    rdTyp03.Visible = true;
                    pnlTAs.Visible = true;
                    break;
                case 2050:
                    rdTyp02.Visible = true ;
                    break;
                default:
                    break;
            }

            // Adds eight teaching rows. Hidden column 5 holds the row type, H for a teaching hour,
            // and hidden column 6 holds its hour number, 0 to 7, which the header shows plus one.
            // Day columns 0 to 4 start with no value and become empty strings only when Clear_Data
            // runs on the first teacher row entry; the later ToString calls on those cells need
            // that.
            DGV.Rows.Add(8);
            for (int rr=0; rr< DGV.Rows.Count;rr++) 
            {
                DGV.Rows[rr].HeaderCell.Value = (rr + 1).ToString();
                DGV.Rows[rr].Cells[5].Value = "H";
                DGV.Rows[rr].Cells[6].Value = rr.ToString();
            }

            string  strTemp;
            strTemp = ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString;
            DGV.Columns[4].HeaderText = cls_Static.StrDecrypt(strTemp);
            DGV.CurrentCell = null;

            strTemp = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection conn = new OleDbConnection(strTemp))
            {
                conn.Open();

                // Each CSAPPT row of type B with APMMNU above zero adds one break row, and APHBNU
                // gives the hour it follows.
                string strSQL = "SELECT APHBNU,APMMNU FROM CSAPPT WHERE APTYPE='B' AND VAL(APMMNU)>0 ORDER BY APHBNU";
                using (OleDbCommand cmd = new OleDbCommand(strSQL, conn))
                {
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        int I00;
                        int I01;
                        while (dr.Read())
                        {
                            strTemp = dr.GetValue(dr.GetOrdinal("APHBNU")).ToString().Trim();
                            I00 = cls_Static.IntValue(strTemp);
                            // Finds the first row whose hour number is at least APHBNU, inserts
                            // the break just below it and stops scanning, so the growing row
                            // collection is never read past the insert. Example: with no breaks
                            // yet, APHBNU 2 matches teaching row 2 and the break goes to position
                            // 3 with number 2. A later APHBNU 4 passes that break (2 < 4) and
                            // lands below teaching row 4, at position 6. A value above every hour
                            // number adds no row.
                            for (int ii = 0; ii < DGV.Rows.Count; ii++)
                            {
                                strTemp = DGV.Rows[ii].Cells[6].Value.ToString();
                                I01 = cls_Static.IntValue(strTemp);
                                if (I01 >= I00)
                                {
                                    DGV.Rows.Insert(ii + 1, 1);
                                    // The break keeps the same hour number as the teaching row
                                    // above it. There is no clash, because its marks go to the
                                    // teacher's Ms slots, not the Xs ones.
                                    DGV.Rows[ii + 1].Cells[5].Value = "B";
                                    DGV.Rows[ii + 1].Cells[6].Value = I00;
                                    DGV.Rows[ii + 1].DefaultCellStyle.BackColor = SystemColors.Info;
                                    DGV.Rows[ii + 1].HeaderCell.Value = "إستراحة";
                                    break;
                                }
                            }
                        }
                        // Rows share the grid height left under the header evenly, by integer
                        // division. For example, 197 pixels over 9 rows gives 21 each. On Windows
                        // the last row is 2 pixels shorter so it fits with scroll bars turned off;
                        // Mono draws no text in a row that short, so there it keeps its height.
                        for (int r = 0; r < DGV.Rows.Count; r++) DGV.Rows[r].Height = (DGV.Height - DGV.ColumnHeadersHeight) / DGV.Rows.Count;
                        I01 = DGV.Rows.Count - 1;
                        if (Type.GetType("Mono.Runtime") == null) DGV.Rows[I01].Height = DGV.Rows[I01].Height - 2;

                    }
                    // The list is loaded last so that the first teacher's grid is drawn onto rows
                    // that already include every break.
                    Fill_DGVList();

                }
            }
        }

        private void frmXs_V2_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Blanks every non-empty day cell of the current teacher, break rows included. Each blank
        /// is recorded in the matching slot with its Changed flag set, so Save_Data deletes the
        /// stored rows. Only values change: class colours and tooltips stay.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            if (DGVList.CurrentRow == null) return;
            Cls00_Teacher cls00_Teacher = (Cls00_Teacher)DGVList.Rows[DGVList.CurrentRow.Index].Cells[2].Value;
            string strTyp;
            int I01;
            for (int rr = 0; rr < DGV.Rows.Count; rr++)
            {
                strTyp = DGV.Rows[rr].Cells[5].Value.ToString();
                // The hour index of the object's slot comes from hidden column 6, and the day
                // index is the column number cc.
                I01 = cls_Static.IntValue(DGV.Rows[rr].Cells[6].Value.ToString());
                for (int cc = 0; cc < 5; cc++)
                {
                    if (DGV.Rows[rr].Cells[cc].Value.ToString().Length > 0)
                    {
                        DGV.Rows[rr].Cells[cc].Value = "";
                        if (strTyp != "H")
                        {
                            cls00_Teacher.Set_sMs(cc, I01, "");
                            cls00_Teacher.BSet_Ms_Changed(cc, I01, true);
                        }
                        else
                        {
                            cls00_Teacher.Set_sXs(cc, I01, "");
                            cls00_Teacher.BSet_Xs_Changed(cc, I01, true);
                        }
                    }
                }
            }
            Upd_TTLs(DGVList.CurrentRow.Index);
        }

        /// <summary>
        /// Fills every empty teaching-hour cell of the current teacher with X, skipping break rows
        /// and any cell that already holds a mark. Cells showing a class are filled too. When such
        /// a slot has no stored row, Save_Data inserts it and also deletes that slot's class row
        /// from CSAOPT.
        /// </summary>
        private void BtnXs_Click(object sender, EventArgs e)
        {
            if (DGVList.CurrentRow == null) return;
            Cls00_Teacher cls00_Teacher = (Cls00_Teacher)DGVList.Rows[DGVList.CurrentRow.Index].Cells[2].Value;
            string strTyp;
            int I01;
            for (int rr = 0; rr < DGV.Rows.Count; rr++)
            {
                strTyp = DGV.Rows[rr].Cells[5].Value.ToString();
                if (strTyp != "H") continue;
                I01 = cls_Static.IntValue(DGV.Rows[rr].Cells[6].Value.ToString());
                for (int cc = 0; cc < 5; cc++)
                {
                    if (DGV.Rows[rr].Cells[cc].Value.ToString().Length == 0)
                    {
                        DGV.Rows[rr].Cells[cc].Value = "X";
                        cls00_Teacher.Set_sXs(cc, I01, "X");
                        cls00_Teacher.BSet_Xs_Changed(cc, I01, true);
                    }
                }
            }
            Upd_TTLs(DGVList.CurrentRow.Index);
        }

        /// <summary>
        /// Fires for each new current teacher row, including the forced entry at the end of
        /// Fill_DGVList. The name box and grid are cleared before the index check, so an entry with
        /// a negative index leaves both empty.
        /// </summary>
        private void DGVList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            txtADNAME00.Text = "";
            Clear_Data();
            if (e.RowIndex < 0) return;
            // The teacher object comes from hidden cell 2, which Fill_DGVList sets for every
            // listed row.
            Cls00_Teacher cls00_Teacher = (Cls00_Teacher)DGVList.Rows[e.RowIndex].Cells[2].Value;
            txtADNAME00.Text = DGVList.Rows[e.RowIndex].Cells[0].Value.ToString();
            Fill_Data(cls00_Teacher);
            Upd_TTLs(e.RowIndex);
        }

        /// <summary>
        /// Resets the grid to blanks without touching any teacher object.
        /// </summary>
        private void Clear_Data()
        {
            string strTyp;
            for (int rr = 0; rr < DGV.Rows.Count; rr++)
            {
                strTyp = DGV.Rows[rr].Cells[5].Value.ToString();
                for (int cc = 0; cc < 5; cc++)
                {
                    DGV.Rows[rr].Cells[cc].Value = "";
                    // Only teaching cells get their colours reset, which removes the salmon class
                    // colour added by Fill_Data. A cell colour on a break row would override that
                    // row's Info background set at load.
                    if (strTyp == "H")
                    {
                        DGV.Rows[rr].Cells[cc].Style.BackColor = DGV.DefaultCellStyle.BackColor;
                        DGV.Rows[rr].Cells[cc].Style.SelectionBackColor = DGV.DefaultCellStyle.SelectionBackColor;
                    }
                }
            }
            // The note is blanked with TextChanged detached, so no teacher takes it as an edit.
            txtABWSRM.TextChanged -= new EventHandler(this.TxtABWSRM_TextChanged);
            txtABWSRM.Text = "";
            txtABWSRM.TextChanged += new EventHandler(this.TxtABWSRM_TextChanged);
        }

        /// <summary>
        /// Refreshes every listed teacher object in place from the tables, in the same five steps
        /// as Fill_DGVList: note, summed AHHRSB, Xs marks, class assignments and Ms marks. The list
        /// keeps the same objects in its cells, so no rebinding or row entry happens. The caller
        /// redraws the grid.
        /// </summary>
        private void Reload_Data()
        {
            string strSQL, strTemp;
            string strCon = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection conn = new OleDbConnection(strCon))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    Cls00_Teacher cls00_Teacher;
                    OleDbDataReader dr = null;
                    int iDayB, iHour;
                    string strXs, strMs;
                    for (int rr = 0; rr < DGVList.Rows.Count; rr++)
                    {
                        cls00_Teacher = (Cls00_Teacher)DGVList.Rows[rr].Cells[2].Value;
                        // The object's own Clear_Data runs first, so everything read below is
                        // added to that cleared state.
                        cls00_Teacher.Clear_Data();
                        strSQL = "SELECT ADWSRM FROM CSADPT WHERE ADNUMB=?";
                        Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB);
                        dr = cmd.ExecuteReader();
                        if (dr.Read()) cls00_Teacher.StrADWSRM = dr.GetValue(dr.GetOrdinal("ADWSRM")).ToString().Trim();
                        dr.Close();
                        // SUM over VAL(AHHRSB) gives the teacher's total hours. With no matching
                        // rows the sum is a database null, whose text is an empty string, and that
                        // is what reaches IntValue.
                        strSQL = "SELECT SUM(VAL(AHHRSB)) FROM CSAHPT WHERE AHADNB=?";
                        Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB);
                        dr = cmd.ExecuteReader();
                        if (dr.Read()) 
                        {
                            strTemp = dr.GetValue(0).ToString().Trim();
                            cls00_Teacher.IntAHHRSB = cls_Static.IntValue(strTemp);
                        }
                        dr.Close();
                        strSQL = "SELECT ANDAYB,ANHOUR,ANXSBB FROM CSANPT WHERE ANADNB=? ORDER BY ANDAYB,ANHOUR";
                        Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            strTemp = dr.GetValue(dr.GetOrdinal("ANDAYB")).ToString().Trim();
                            iDayB = cls_Static.IntValue(strTemp);
                            strTemp = dr.GetValue(dr.GetOrdinal("ANHOUR")).ToString().Trim();
                            iHour = cls_Static.IntValue(strTemp);
                            strXs = dr.GetValue(dr.GetOrdinal("ANXSBB")).ToString().Trim();
                            // Every stored row sets the Exist flag, even one whose empty ANXSBB
                            // sets no value. Save_Data uses Exist to choose UPDATE or DELETE
                            // instead of INSERT.
                            if (strXs.Length > 0) cls00_Teacher.Set_sXs(iDayB, iHour, strXs);
                            cls00_Teacher.BSet_Xs_Exist(iDayB, iHour, true);
                        }
                        dr.Close();
                        strSQL = "SELECT AODAYB,AOHOUR,AACODE,ABNAME AS F00 FROM (CSAOPT LEFT JOIN CSAAPT ON CSAOPT.AOAANB=CSAAPT.AANUMB) LEFT JOIN CSABPT ON CSAOPT.AOABNB=CSABPT.ABNUMB WHERE AOADNB=? ORDER BY AODAYB,AOHOUR";
                        Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            strTemp = dr.GetValue(dr.GetOrdinal("AODAYB")).ToString().Trim();
                            iDayB = cls_Static.IntValue(strTemp);
                            strTemp = dr.GetValue(dr.GetOrdinal("AOHOUR")).ToString().Trim();
                            iHour = cls_Static.IntValue(strTemp);
                            string strT = dr.GetValue(dr.GetOrdinal("AACODE")).ToString().Trim() + " " +
                                              dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                            cls00_Teacher.Set_sClass(iDayB, iHour, strT);
                        }
                        dr.Close();
                        strSQL = "SELECT AQDAYB,AQHOUR,AQMSBB FROM CSAQPT WHERE AQADNB=? ORDER BY AQDAYB,AQHOUR";
                        Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            strTemp = dr.GetValue(dr.GetOrdinal("AQDAYB")).ToString().Trim();
                            iDayB = cls_Static.IntValue(strTemp);
                            strTemp = dr.GetValue(dr.GetOrdinal("AQHOUR")).ToString().Trim();
                            iHour = cls_Static.IntValue(strTemp);
                            strMs = dr.GetValue(dr.GetOrdinal("AQMSBB")).ToString().Trim();
                            // Only an M value is copied into the object, but any stored row sets
                            // Exist, so a later save updates or deletes that row instead of
                            // inserting it again.
                            if (strMs == "M") cls00_Teacher.Set_sMs(iDayB, iHour, strMs);
                            cls00_Teacher.BSet_Ms_Exist(iDayB, iHour, true);
                        }
                        dr.Close();
                    }
                    if (dr != null) dr.Dispose();
                }
            }

        }

        private void TxtADNAME_Search00_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the list on each keystroke. Every rebuild makes new teacher objects, so
            // marks and notes changed but not yet saved are dropped.
            this.Fill_DGVList();
        }

        private void TxtADNAME_Search00_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Enter key, char 13, also forces a rebuild.
            if (e.KeyChar == (char)13) this.Fill_DGVList();
        }

        private void ButClearDGVList_Click(object sender, EventArgs e)
        {
            // Emptying the text raises TextChanged, which rebuilds the list without a filter.
            txtADNAME_Search00.Text = "";
        }

        private void Fill_DGVList()
        {

            // RowEnter is detached while the rows are bound and filled, so it cannot fire for a
            // row whose hidden cell 2 has no teacher object yet. It is attached again before the
            // first row is selected.
            DGVList.RowEnter -= new DataGridViewCellEventHandler(this.DGVList_RowEnter);
            string strSQL;
            string strCon = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection conn = new OleDbConnection(strCon))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    strSQL = "SELECT TRIM(ADNAME)+' '+TRIM(ADFATH)+' '+TRIM(ADLAST) AS F00,ADNUMB AS F01 FROM CSADPT " +
                        "WHERE ADNACT<>'Y' ";
                    string strTT = "";
                    cmd.Parameters.Clear();
                    // The filter is added only when txtADNAME00 has text. Its parameter is the
                    // search box text plus %, which matches names that start with that text.
                    if (txtADNAME00.Text.Length > 0)
                    {
                        strTT = "AND ADNAME LIKE ? ";
                        cmd.Parameters.AddWithValue("?", txtADNAME_Search00.Text + "%");
                    }

                    strSQL = strSQL + strTT + "ORDER BY ADNAME,ADFATH,ADLAST";
                    cmd.CommandText = strSQL;
                    DataTable objDT00 = new DataTable();
                    using (OleDbDataAdapter _da = new OleDbDataAdapter(cmd))
                    {
                        _da.Fill(objDT00);
                    }
                    // With AutoGenerateColumns off, only Column9 (F00, the joined name) and hidden
                    // Column8 (F01, ADNUMB) are bound. Column12 stays unbound and holds the
                    // teacher object.
                    DGVList.DataSource = objDT00;
                    Cls00_Teacher cls00_Teacher;
                    OleDbDataReader dr = null;
                    int iDayB, iHour;
                    string strXs, strMs,strTyp;
                    // For each teacher, runs the same load as Reload_Data on one shared command.
                    // Each reader is closed before the next query, since a connection cannot run a
                    // new command while a reader is open.
                    for (int rr = 0; rr < DGVList.Rows.Count; rr++)
                    {
                        cls00_Teacher = new Cls00_Teacher();
                        cls00_Teacher.StrADNAME = DGVList.Rows[rr].Cells[0].Value.ToString();
                        cls00_Teacher.StrADNUMB = DGVList.Rows[rr].Cells[1].Value.ToString();
                        strSQL = "SELECT ADWSRM FROM CSADPT WHERE ADNUMB=?";
                        Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB);
                        dr = cmd.ExecuteReader();
                        if (dr.Read()) cls00_Teacher.StrADWSRM = dr.GetValue(dr.GetOrdinal("ADWSRM")).ToString().Trim();
                        dr.Close();
                        strSQL = "SELECT SUM(VAL(AHHRSB)) FROM CSAHPT WHERE AHADNB=?";
                        Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB);
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            strTyp = dr.GetValue(0).ToString().Trim();
                            cls00_Teacher.IntAHHRSB = cls_Static.IntValue(strTyp);
                        }
                        dr.Close();
                        strSQL = "SELECT ANDAYB,ANHOUR,ANXSBB FROM CSANPT WHERE ANADNB=? ORDER BY ANDAYB,ANHOUR";
                        Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            strTyp = dr.GetValue(dr.GetOrdinal("ANDAYB")).ToString().Trim();
                            iDayB = cls_Static.IntValue(strTyp);
                            strTyp = dr.GetValue(dr.GetOrdinal("ANHOUR")).ToString().Trim();
                            iHour = cls_Static.IntValue(strTyp);
                            strXs = dr.GetValue(dr.GetOrdinal("ANXSBB")).ToString().Trim();
                            if (strXs.Length > 0) cls00_Teacher.Set_sXs(iDayB, iHour, strXs);
                            cls00_Teacher.BSet_Xs_Exist(iDayB, iHour, true);
                        }
                        dr.Close();
                        strSQL = "SELECT AODAYB,AOHOUR,AACODE,ABNAME FROM (CSAOPT LEFT JOIN CSAAPT ON CSAOPT.AOAANB=CSAAPT.AANUMB) " +
                            "LEFT JOIN CSABPT ON CSAOPT.AOABNB=CSABPT.ABNUMB WHERE AOADNB=? ORDER BY AODAYB,AOHOUR";
                        Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            strTyp = dr.GetValue(dr.GetOrdinal("AODAYB")).ToString().Trim();
                            iDayB = cls_Static.IntValue(strTyp);
                            strTyp = dr.GetValue(dr.GetOrdinal("AOHOUR")).ToString().Trim();
                            iHour = cls_Static.IntValue(strTyp);
                            string strT = dr.GetValue(dr.GetOrdinal("AACODE")).ToString().Trim() + " " +
                                              dr.GetValue(dr.GetOrdinal("ABNAME")).ToString().Trim();
                            cls00_Teacher.Set_sClass(iDayB, iHour, strT);
                        }
                        dr.Close();
                        strSQL = "SELECT AQDAYB,AQHOUR,AQMSBB FROM CSAQPT WHERE AQADNB=? ORDER BY AQDAYB,AQHOUR";
                        Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            strTyp = dr.GetValue(dr.GetOrdinal("AQDAYB")).ToString().Trim();
                            iDayB = cls_Static.IntValue(strTyp);
                            strTyp = dr.GetValue(dr.GetOrdinal("AQHOUR")).ToString().Trim();
                            iHour = cls_Static.IntValue(strTyp);
                            strMs = dr.GetValue(dr.GetOrdinal("AQMSBB")).ToString().Trim();
                            if (strMs == "M") cls00_Teacher.Set_sMs(iDayB, iHour, strMs);
                            cls00_Teacher.BSet_Ms_Exist(iDayB, iHour, true);
                        }
                        dr.Close();
                        DGVList.Rows[rr].Cells[2].Value = cls00_Teacher;
                    }
                    if (dr != null) dr.Dispose();
                }
            }
            DGVList.RowEnter += new DataGridViewCellEventHandler(this.DGVList_RowEnter);
            // Going through null first makes the move to row 0 a fresh row entry, so RowEnter
            // fills the grid for the first teacher even if row 0 was already current.
            if (DGVList.Rows.Count > 0)
            {
                DGVList.CurrentCell = null;
                DGVList.CurrentCell = DGVList.Rows[0].Cells[0];
            }
        }

        /// <summary>
        /// Draws one teacher onto the grid. Clear_Data must blank it first, since class colours are
        /// only added here and never removed. Format ### turns zero hours into an empty box.
        /// </summary>
        private void Fill_Data(Cls00_Teacher pcTeacher)
        {
            txtAHHRSB.Text = pcTeacher.IntAHHRSB.ToString("###");
            string strT, strB;
            int I00;
            for (int rr = 0; rr < DGV.Rows.Count; rr++)
            {
                strT = DGV.Rows[rr].Cells[5].Value.ToString();
                I00 = cls_Static.IntValue(DGV.Rows[rr].Cells[6].Value.ToString());
                for (int cc = 0; cc < 5; cc++)
                {
                    if (strT != "H")
                        DGV.Rows[rr].Cells[cc].Value = pcTeacher.Get_sMs(cc, I00);
                    else
                    {
                        // Each teaching cell gets the class text as its tooltip and turns salmon
                        // when a class is set, so occupied hours stand out before they are marked.
                        DGV.Rows[rr].Cells[cc].Value = pcTeacher.Get_sXs(cc, I00);
                        strB = pcTeacher.Get_sClass(cc, I00);
                        DGV.Rows[rr].Cells[cc].ToolTipText = strB;
                        if (strB.Length > 0)
                        {
                            DGV.Rows[rr].Cells[cc].Style.BackColor = Color.Salmon;
                            DGV.Rows[rr].Cells[cc].Style.SelectionBackColor = Color.Salmon;
                        }
                    }
                }
            }
            txtABWSRM.TextChanged -= new EventHandler(this.TxtABWSRM_TextChanged);
            txtABWSRM.Text = pcTeacher.StrADWSRM;
            txtABWSRM.TextChanged += new EventHandler(this.TxtABWSRM_TextChanged);
        }

        /// <summary>
        /// Toggles one cell for the current teacher. An empty cell gets the mark of the checked
        /// radio button (A, M, # or otherwise X), and a filled cell is emptied whatever it held.
        /// Example: with rdTyp01 checked, clicking an empty cell writes #, and clicking it again
        /// blanks it.
        /// </summary>
        private void DGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGVList.CurrentRow == null) return;
            Cls00_Teacher cls00_Teacher = (Cls00_Teacher)DGVList.Rows[DGVList.CurrentRow.Index].Cells[2].Value;
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            int iRow = e.RowIndex;
            int iCol = e.ColumnIndex;
            string strTT;
            if (rdTyp03.Checked) strTT = "A";
            else if (rdTyp02.Checked) strTT = "M";
            else if (rdTyp01.Checked) strTT = "#";
            else strTT = "X";
            // The hour index comes from hidden column 6, and the day index is the clicked column.
            int indx = cls_Static.IntValue(DGV.Rows[iRow].Cells[6].Value.ToString());
            if (DGV.Rows[iRow].Cells[iCol].Value.ToString().Length == 0)
            {
                DGV.Rows[iRow].Cells[iCol].Value = strTT;
            }
            else
            {
                DGV.Rows[iRow].Cells[iCol].Value = "";
            }
            // Break rows hold the Ms marks and teaching rows the Xs marks, as Fill_Data shows them
            // and BtnClear clears them.
            if (DGV.Rows[iRow].Cells[5].Value.ToString() != "H")
            {
                cls00_Teacher.Set_sMs(iCol, indx, DGV.Rows[iRow].Cells[iCol].Value.ToString());
                cls00_Teacher.BSet_Ms_Changed(iCol, indx, true);
            }
            else
            {
                cls00_Teacher.Set_sXs(iCol, indx, DGV.Rows[iRow].Cells[iCol].Value.ToString());
                cls00_Teacher.BSet_Xs_Changed(iCol, indx, true);
            }
            // Leaves no cell selected after the toggle.
            DGV.CurrentCell = null;
            Upd_TTLs(DGVList.CurrentRow.Index);
        }

        private void TxtABWSRM_TextChanged(object sender, EventArgs e)
        {
            if (DGVList.CurrentRow == null) return;
            Cls00_Teacher cls00_Teacher = (Cls00_Teacher)DGVList.Rows[DGVList.CurrentRow.Index].Cells[2].Value;
            // Only a user's edit gets here: Clear_Data and Fill_Data set the text with this
            // handler detached.
            cls00_Teacher.StrADWSRM = txtABWSRM.Text;
            cls00_Teacher.BoChanged = true;
        }

        /// <summary>
        /// Counts the current teacher's Xs slots over hours 0 to iMaxHour-1 and days 0 to 4: # goes
        /// into iNs, X into iXs and A into iAs. M marks and all Ms slots are not counted. Available
        /// hours are 40 minus the three counts.
        /// </summary>
        private void Upd_TTLs(int piRow)
        {
            if (piRow < 0) return;
            Cls00_Teacher cls00_Teacher = (Cls00_Teacher)DGVList.Rows[piRow].Cells[2].Value;
            int iXs = 0,iNs=0,iAs=0;
            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
            for (int hr=0; hr < iMaxHour; hr++)
            {
                for (int dy = 0; dy < 5; dy++)
                {
                    if (cls00_Teacher.Get_sXs(dy, hr) == "#") iNs++;
                    else if (cls00_Teacher.Get_sXs(dy, hr) == "X") iXs++;
                    else if (cls00_Teacher.Get_sXs(dy, hr) == "A") iAs++;
                }
            }
            // Format ### shows a zero count as an empty box.
            txtTXs.Text = iXs.ToString("###");
            txtTNs.Text = iNs.ToString("###");
            txtTAs.Text = iAs.ToString("###");

            txtTAvail.Text = (40 - iXs - iNs - iAs).ToString("#######");
            // txtAHHRSB turns cyan when its hours exceed the available ones. Otherwise it turns
            // orange when those hours plus the X and # counts pass 37. Example: 30 hours, 5 X and
            // 3 # give 32 available; 30 is not above 32, but 5+3+30 is 38, so the box turns
            // orange.
            if (cls_Static.IntValue(txtAHHRSB.Text) > cls_Static.IntValue(txtTAvail.Text)) txtAHHRSB.BackColor = Color.Cyan;
            else if (iXs + iNs + cls_Static.IntValue(txtAHHRSB.Text) > 37) txtAHHRSB.BackColor = Color.Orange;
            else txtAHHRSB.BackColor = SystemColors.Info;
        }

        /// <summary>
        /// After a confirmed save, the objects are cleared and reloaded from the tables so their
        /// flags come from the rows now stored. The grid is then blanked and redrawn for the
        /// current teacher.
        /// </summary>
        private void ButSave_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            Save_Data();
            Reload_Data();
            Clear_Data();
            if (DGVList.CurrentRow == null) return;
            Cls00_Teacher cls00_Teacher = (Cls00_Teacher)DGVList.Rows[DGVList.CurrentRow.Index].Cells[2].Value;
            Fill_Data(cls00_Teacher);
        }

        /// <summary>
        /// Walks every listed teacher, not only the current one, on one connection and command, and
        /// writes only slots whose Changed flag is set. Updates are stamped with the decoded
        /// sBBUSER name and today's date as yyyyMMdd.
        /// </summary>
        private void Save_Data()
        {
            string strCon = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection conn = new OleDbConnection(strCon))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    string strSQL, strXs, strMs;

                    string strUpdUsr = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString);
                    int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
                    Cls00_Teacher cls00_Teacher;
                    for (int rr = 0; rr < DGVList.Rows.Count; rr++)
                    {
                        cls00_Teacher = (Cls00_Teacher)DGVList.Rows[rr].Cells[2].Value;
                        // The note is written only when TxtABWSRM_TextChanged has set BoChanged.
                        if (cls00_Teacher.BoChanged)
                        {
                            strSQL = "UPDATE CSADPT SET ADWSRM=?,ADUPDU=?,ADUPDD=? WHERE ADNUMB=?";
                            Set_Command(cmd, strSQL, cls00_Teacher.StrADWSRM, strUpdUsr, DateTime.Now.ToString("yyyyMMdd"), cls00_Teacher.StrADNUMB);
                            cmd.ExecuteNonQuery();
                        }
                        for (int h = 0; h < iMaxHour; h++)
                        {
                            for (int d = 0; d < 5; d++)
                            {
                                if (!cls00_Teacher.BGet_Xs_Changed(d, h)) continue;
                                // A changed slot takes one of four paths. Empty and never stored
                                // is skipped, empty and stored is deleted, filled and stored is
                                // updated, and filled and new is inserted. Example: day 2, hour 3
                                // set to X with no stored row inserts (ADNUMB, '2', '3', 'X') and
                                // removes that slot's class row.
                                if (cls00_Teacher.Get_sXs(d, h).Length == 0 && !cls00_Teacher.BGet_Xs_Exist(d, h)) continue;
                                if (cls00_Teacher.Get_sXs(d, h).Length == 0)
                                {
                                    strSQL = "DELETE FROM CSANPT WHERE ANADNB=? AND ANDAYB=? AND ANHOUR=?";
                                    Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB, d.ToString("0"), h.ToString("0"));
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    strXs = cls00_Teacher.Get_sXs(d, h);
                                    if (cls00_Teacher.BGet_Xs_Exist(d, h))
                                    {
                                        strSQL = "UPDATE CSANPT SET ANXSBB=?,ANUPDU=?,ANUPDD=? WHERE " +
                                            "ANADNB=? AND ANDAYB=? AND ANHOUR=?";
                                        Set_Command(cmd, strSQL, strXs, strUpdUsr, DateTime.Now.ToString("yyyyMMdd"), cls00_Teacher.StrADNUMB, d.ToString("0"), h.ToString("0"));
                                        cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // A new row gets blank update fields and the user and date
                                        // as its creator.
                                        strSQL = "INSERT INTO CSANPT (ANADNB,ANDAYB,ANHOUR,ANXSBB,ANUPDU,ANUPDD,ANCRTU,ANCRTD) VALUES(" +
                                            "?,?,?,?,'','',?,?" +
                                            ")";
                                        Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB, d.ToString("0"), h.ToString("0"), strXs, strUpdUsr, DateTime.Now.ToString("yyyyMMdd"));
                                        cmd.ExecuteNonQuery();

                                        // A newly stored Xs mark removes any class assigned to the
                                        // same teacher, day and hour in CSAOPT. Updating an
                                        // existing mark does not do this.
                                        strSQL = "DELETE FROM CSAOPT WHERE AOADNB=? AND AODAYB=? AND AOHOUR=?";
                                        Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB, d.ToString("0"), h.ToString("0"));
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        // Ms slots follow the same four paths against CSAQPT, without touching
                        // classes.
                        for (int h = 0; h < iMaxHour; h++)
                        {
                            for (int d = 0; d < 5; d++)
                            {
                                if (!cls00_Teacher.BGet_Ms_Changed(d, h)) continue;
                                if (cls00_Teacher.Get_sMs(d, h).Length == 0 && !cls00_Teacher.BGet_Ms_Exist(d, h)) continue;
                                if (cls00_Teacher.Get_sMs(d, h).Length == 0)
                                {
                                    strSQL = "DELETE FROM CSAQPT WHERE AQADNB=? AND AQDAYB=? AND AQHOUR=?";
                                    Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB, d.ToString("0"), h.ToString("0"));
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    strMs = cls00_Teacher.Get_sMs(d, h);
                                    if (cls00_Teacher.BGet_Ms_Exist(d, h))
                                    {
                                        strSQL = "UPDATE CSAQPT SET AQMSBB=?,AQUPDU=?,AQUPDD=? WHERE " +
                                            "AQADNB=? AND AQDAYB=? AND AQHOUR=?";
                                        Set_Command(cmd, strSQL, strMs, strUpdUsr, DateTime.Now.ToString("yyyyMMdd"), cls00_Teacher.StrADNUMB, d.ToString("0"), h.ToString("0"));
                                        cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        strSQL = "INSERT INTO CSAQPT (AQADNB,AQDAYB,AQHOUR,AQMSBB,AQUPDU,AQUPDD,AQCRTU,AQCRTD) VALUES(" +
                                            "?,?,?,?,'','',?,?" +
                                            ")";
                                        Set_Command(cmd, strSQL, cls00_Teacher.StrADNUMB, d.ToString("0"), h.ToString("0"), strMs, strUpdUsr, DateTime.Now.ToString("yyyyMMdd"));
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
