/*
 * Starts a new year. On load, the form shows the current year and the label for the next one.
 * After confirmation, Create_NewYear works in order: it marks the current CSABPT row as done,
 * inserts the next row, creates an empty Access file in a folder named after the two years, and
 * copies every user table of the source database into that file, with rows for most tables. Three
 * connections are used: the main one (sMainConString) inside a transaction, the source one
 * (sConString), and the new file. After the copy the application exits.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.OleDb;

namespace VelleRix
{
    public partial class frmNewYear : Form
    {
        public frmNewYear()
        {
            InitializeComponent();
            Initialize_User();
        }
        /// <summary>
        /// Builds the column type used in CREATE TABLE from a reader schema row. A string column of
        /// size 50 gives "varchar(50)". A string column of size 1000, or of size 0 or less, gives
        /// "memo". An Int32 column gives "varchar(255)".
        /// </summary>
        private static string ColumnType(DataRow myField)
        {
            int iSize = Convert.ToInt32(myField["ColumnSize"]);
            if ((Type)myField["DataType"] != typeof(string))
                return "varchar(255)";
            if (iSize > 255 || iSize <= 0)
                return "memo";
            return "varchar(" + iSize.ToString() + ")";
        }
        /// <summary>
        /// Called by the constructor after InitializeComponent, so the designer controls already
        /// exist.
        /// </summary>
        private void Initialize_User() {
            this.BackgroundImage = Properties.Resources.New_Pic01;
        }



        /// <summary>
        /// Clears the designer placeholder in lblMsg and fills both year boxes from encrypted
        /// connection-string entries.
        /// </summary>
        private void frmNewYear_Load(object sender, EventArgs e)
        {
            btn_OK.Image = Properties.Resources.accept_icon;
            butCancel.Image = Properties.Resources.icon_Del;
            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;
            pbar01.Visible = false;
            lblMsg.Text = "";

            string s = cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString);
            txtYear00.Text = s;
            s = cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["sBAYEA2"].ConnectionString);
            // A decrypted sBAYEA2 value of "2024" gives "2024 - 2025". The years are padded to
            // four digits.
            string sYearNew = s + " - " + (cls_Static.IntValue(s) + 1).ToString("0000");
            txtYearNew00.Text = sYearNew;
        }

        private void ButCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ButOK_Click(object sender, EventArgs e)
        {
            // Any answer other than OK leaves everything untouched.
            if (MessageBox.Show("Confirm ? ", "Create New Year", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            Create_NewYear();
            MessageBox.Show(txtYearNew00.Text + " Created\nApplication will Close");
            Application.Exit();
        }
        private void Create_NewYear()
        {
            lblMsg.Text = "Creating Data Please Wait...";
            Application.DoEvents();
            string sY = cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["sBAYEA2"].ConnectionString);
            int iY1 = cls_Static.IntValue(sY);
            // Uses the same base year as the new-year box, so "2024" gives a folder named
            // "2024_2025" under the current working directory.
            string sDB_Folder = System.IO.Directory.GetCurrentDirectory() + @"\" + iY1.ToString("0000") + "_" + (iY1 + 1).ToString("0000");
            System.IO.Directory.CreateDirectory(sDB_Folder);
            string sConPath = sDB_Folder + @"\DB_Schedule_B.accdb";
            // Removes any earlier file so that Catalog.Create builds a fresh, empty database at
            // this path.
            if (System.IO.File.Exists(sConPath))
                System.IO.File.Delete(sConPath);
            //************create access DB
            ADOX.Catalog CatalogGlobal = new ADOX.Catalog();
            string connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sConPath;
            CatalogGlobal.Create(connectionString);
            //*********tables
            string sCon = System.Configuration.ConfigurationManager.ConnectionStrings["sMainConString"].ConnectionString;
            OleDbConnection MConnection = new OleDbConnection(sCon);
            MConnection.Open();
            OleDbCommand MCmd = MConnection.CreateCommand();
            // The CSABPT update and insert below run in this transaction. It is committed only
            // after every table has been copied.
            OleDbTransaction MTrans = MConnection.BeginTransaction();
            MCmd.Transaction = MTrans;
            string sSchoolNum = cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["sBANUMB"].ConnectionString);
            // Marks the row whose ABNUMB matches the decrypted sBANUMB entry as done.
            string sSql0 = "UPDATE CSABPT SET ABDONE='Y' WHERE ABNUMB=?";
            MCmd.CommandText = sSql0;
            MCmd.Parameters.AddWithValue("@ABNUMB", (object)sSchoolNum ?? DBNull.Value);
            MCmd.ExecuteNonQuery();
            MCmd.Parameters.Clear();
            sSql0 = "SELECT TOP 1 ABNUMB FROM CSABPT ORDER BY ABNUMB DESC";
            MCmd.CommandText = sSql0;
            OleDbDataReader MReader = MCmd.ExecuteReader();
            // An empty table leaves iID at 0, so the first new number is 1. A top value of
            // "0000000007" gives 8, which is written as "0000000008".
            int iID = 0;
            if (MReader.Read())
                iID = cls_Static.IntValue(MReader.GetValue(0).ToString().Trim());
            MReader.Close();
            iID++;
            // sSchoolNum is reused here to hold the decrypted sBBUSER entry, which is stored as
            // ABCRTU. ABCRTD gets today's date as yyyyMMdd.
            sSchoolNum = cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString);
            sSql0 = "INSERT INTO CSABPT (ABNUMB,ABYEA1,ABYEA2,ABDONE,ABUPDU,ABUPDD,ABCRTU,ABCRTD) VALUES('" + iID.ToString("0000000000") + "','" + iY1.ToString("0000") + "','" + (iY1 + 1).ToString("0000") + "','','','',?,'" + DateTime.Now.ToString("yyyyMMdd") + "')";
            MCmd.CommandText = sSql0;
            MCmd.Parameters.AddWithValue("@ABCRTU", (object)sSchoolNum ?? DBNull.Value);
            MCmd.ExecuteNonQuery();
            MCmd.Parameters.Clear();
            MCmd.Dispose();
            //*******create new database file
            //*********tables
            string sCon1 = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            OleDbConnection DBConnection = new OleDbConnection(sCon1);
            DBConnection.Open();
            MCmd = DBConnection.CreateCommand();
            // The "Table" restriction limits the list to ordinary tables. Column 2 of each row
            // holds the table name.
            DataTable schemaTable = DBConnection.GetSchema("Tables", new string[] { null, null, null, "Table" });
            //**********new database file
            OleDbConnection DBConnection1 = new OleDbConnection(connectionString);
            DBConnection1.Open();
            OleDbCommand DBCmd1 = DBConnection1.CreateCommand();
            //******read tables & create
            string sTableName, sFields,sFields1, sSql1;
           
            
            int iLen = schemaTable.Rows.Count;
            pbar01.Visible = true;
            for (int j = 0; j < schemaTable.Rows.Count; j++)
            {
                // Gives a whole percentage: j = 3 of 12 tables shows 25. Because j stops at iLen -
                // 1, the bar never reaches 100. With no tables the loop never runs, so there is no
                // division by zero.
                pbar01.Value = j * 100 / iLen;
                Application.DoEvents();
                sTableName = schemaTable.Rows[j][2].ToString();
                if (sTableName == "Paste Errors")
                    continue;
                if (sTableName == "MSysCompactError")
                    continue;
                sSql1 = "SELECT * FROM " + sTableName;
                MCmd.CommandText = sSql1;
                // Only the reader's schema is used here. GetSchemaTable supplies ColumnName,
                // ColumnSize and DataType for each column.
                MReader = MCmd.ExecuteReader(CommandBehavior.KeyInfo);
                DataTable schemaTable2 = MReader.GetSchemaTable();
                sFields = sFields1 = "";
               
                foreach (DataRow myField in schemaTable2.Rows)
                {
                    if (sFields.Length == 0)
                    {
                        // Every column is created as text, whatever its original type. This is
                        // why the rows are copied as trimmed strings.
                        sFields = myField["ColumnName"].ToString() + " " + ColumnType(myField);
                        sFields1 = myField["ColumnName"].ToString();
                    }
                    else
                    {
                        sFields = sFields + "," + myField["ColumnName"].ToString() + " " + ColumnType(myField);
                        sFields1 = sFields1 + "," + myField["ColumnName"].ToString();
                    }


                }
                MReader.Close();
                // Produces, for example, "CREATE TABLE T(A varchar(10),B memo)" in the new file.
                sSql1 = "CREATE TABLE " + sTableName + "(" + sFields + ")";
                DBCmd1.CommandText = sSql1;
                DBCmd1.ExecuteNonQuery();
                //*****************************
                
                if (sTableName == "CSANPT")
                    continue;

                // CSANPT, CSAOPT and CSASPT get their structure only and no rows.
                if (sTableName == "CSAOPT")
                    continue;
                if (sTableName == "CSASPT")
                    continue;
                // Lists the columns in the same order as the CREATE TABLE, so reader field i lines
                // up with insert column i.
                sSql1 = "SELECT " + sFields1 + " FROM " + sTableName;
                MCmd.CommandText = sSql1;
                MReader = MCmd.ExecuteReader();
                while (MReader.Read()) {
                    sFields = "";
                    DBCmd1.Parameters.Clear();
                    for (int i = 0; i < MReader.FieldCount; i++)
                    {
                        if (sFields.Length == 0)
                            sFields = "?";
                        else
                            sFields = sFields + ",?";
                        // OLE DB binds "?" placeholders by position, so the order of the
                        // parameters matters and their names do not. A DBNull value becomes an
                        // empty string through ToString.
                        DBCmd1.Parameters.AddWithValue("@p" + i, MReader.GetValue(i).ToString().Trim());
                    }
                    // The SQL is rebuilt for each row, with one placeholder per reader field.
                    sSql1 = "INSERT INTO " + sTableName + " (" + sFields1 + ") VALUES (" + sFields + ")";
                    DBCmd1.CommandText = sSql1;
                    DBCmd1.ExecuteNonQuery();
                }
                DBCmd1.Parameters.Clear();
                MReader.Close();
            }
            // Cleans up the new-file objects and the source objects first. It commits the main
            // transaction before disposing its connection, then resets the progress display.
            MCmd = DBConnection.CreateCommand();
            DBCmd1.Dispose();
            DBConnection1.Dispose();
            MReader.Dispose();
            MCmd.Dispose();
            DBConnection.Dispose();
            MTrans.Commit();
            MConnection.Dispose();
            pbar01.Visible = false;
            lblMsg.Text = "";
            pbar01.Value = 0;
        }

    }
}
