/*
 * Tests drive the clear-data, new-year and upload forms through their menu entries and check the
 * results in the local Access database, in the new year's database folder and in the website's SQL
 * Server database. xUnit builds the class once per test, so every test starts from the database
 * made in the constructor. AddTimetable seeds linked rows (a subject, a teacher, one distribution
 * entry and one free time) that the tests then expect to be deleted, carried over or uploaded.
 * Count reads local values, Online reads website values and Tables lists table names so two
 * databases' schemas can be compared. The new-year test changes the registered year, so its
 * finally block rebuilds the database and logs in again.
 */
extern alias app;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using app::System.Data.OleDb;
using app::System.Data.SqlClient;
using Xunit;

namespace VelleRix.Tests
{
    /// <summary>Clear data, new year and upload to the website, opened from the main window's File menu.</summary>
    public class YearFormsTests : IDisposable
    {
        /// <summary>
        /// The database is rebuilt here before each test, so rows one test adds or deletes never
        /// reach another.
        /// </summary>
        public YearFormsTests()
        {
            TestDb.Make();
            cls_Static.Check_Data_TF();
        }

        /// <summary>
        /// xUnit calls this after each test so that forms left open do not carry into the next one.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// The table name is joined into the SQL text, so callers pass only fixed names;
        /// Convert.ToInt32 lets the result compare equal to int literals whatever numeric type the
        /// provider returns.
        /// </summary>
        private static int Count(string table)
        {
            return Convert.ToInt32(TestDb.Sql("SELECT COUNT(*) FROM " + table));
        }

        /// <summary>The first value of a query on the website's database.</summary>
        private static object Online(string sql)
        {
            // ExecuteScalar returns null when the query yields no rows, and the last test relies
            // on that.
            using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["sConStrOnline"].ConnectionString))
            {
                cn.Open();
                using (SqlCommand cmd = cn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    return cmd.ExecuteScalar();
                }
            }
        }

        private static string[] Tables(OleDbConnection cn)
        {
            // The fourth schema restriction, "Table", keeps system tables and views out; column 2
            // of each schema row holds the table name.
            return cn.GetSchema("Tables", new string[] { null, null, null, "Table" }).Rows.Cast<System.Data.DataRow>().Select(r => r[2].ToString()).ToArray();
        }

        private static void AddTimetable()
        {
            // The rows are linked by number: the distribution row (CSAOPT) and the free time
            // (CSANPT) both point at teacher 0000000001, and the teacher and the distribution row
            // point at subject 0000000001.
            TestDb.Sql("INSERT INTO CSAEPT (AENUMB,AENAME,AESHRT,AEPRIO,AENAFR,AEPRI2,AEARNB) VALUES ('0000000001','Math','M','01','Maths','1','0000000002')");
            // The "?" placeholder is filled positionally by the extra argument; the upload test
            // later expects this teacher's type to arrive online as '2'.
            TestDb.Sql("INSERT INTO CSADPT (ADNUMB,ADNAME,ADFATH,ADLAST,ADSHRT,ADAENB,ADNACT,ADTYPE) VALUES ('0000000001','Rita','F','Haddad','RH','0000000001','',?)", "متعاقد");
            TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK) VALUES ('F','01','00','1','2','0000000001','0000000001','')");
            TestDb.Sql("INSERT INTO CSANPT (ANADNB,ANDAYB,ANHOUR,ANXSBB) VALUES ('0000000001','3','4','A')");
        }

        [Fact]
        public void Clear_deletes_the_distribution_and_the_chosen_class_hours_and_keeps_the_rest()
        {
            AddTimetable();
            TestDb.Sql("INSERT INTO CSAFPT (AFELAN,AFAANB,AFAENB,AFHRSB) VALUES ('F','01','0000000001','5')");
            TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F','0000000001','01','00','0000000001','5')");
            Form f = Ui.OpenFromMenu("mnuClearData", "frmClearData");
            // With this box ticked, CSAFPT is emptied along with the distribution, while the
            // CSAHPT row, the free time and the teacher stay.
            Ui.Find<CheckBox>(f, "chkClasHrs00").Checked = true;
            var texts = Ui.Answer(() => Ui.Click(f, "butClear"));
            // The first text is the confirmation prompt and the second is the message shown after
            // the delete.
            Assert.Equal(new[] { "Confirm ? ", "Data are Cleared" }, texts);
            Assert.Equal(0, Count("CSAOPT"));
            Assert.Equal(0, Count("CSAFPT"));
            Assert.Equal(1, Count("CSAHPT"));
            Assert.Equal(1, Count("CSANPT"));
            Assert.Equal(1, Count("CSADPT"));
        }

        [Fact]
        public void Clear_of_all_teachers_forces_their_hours_and_free_times_and_a_cancel_deletes_nothing()
        {
            AddTimetable();
            TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F','0000000001','01','00','0000000001','5')");
            TestDb.Sql("INSERT INTO CSAQPT (AQADNB,AQDAYB,AQHOUR,AQMSBB) VALUES ('0000000001','0','1','M')");
            Form f = Ui.OpenFromMenu("mnuClearData", "frmClearData");
            CheckBox teachers = Ui.Find<CheckBox>(f, "chkTeachers00"), hours = Ui.Find<CheckBox>(f, "chkTeacherSch00");
            teachers.Checked = true;
            // Unticking the hours box is undone while the teachers box is ticked, and chkXs00 is
            // forced on as well.
            hours.Checked = false;
            Assert.True(hours.Checked);
            Assert.True(Ui.Find<CheckBox>(f, "chkXs00").Checked);
            // Cancelling the confirmation must leave even the distribution row in place.
            Ui.Answer(() => Ui.Click(f, "butClear"), DialogResult.Cancel);
            Assert.Equal(1, Count("CSAOPT"));
            Ui.Answer(() => Ui.Click(f, "butClear"));
            // Clearing teachers empties every table tied to them, but the subject in CSAEPT
            // survives.
            Assert.Equal(0, Count("CSADPT") + Count("CSAHPT") + Count("CSANPT") + Count("CSAQPT") + Count("CSAOPT"));
            Assert.Equal(1, Count("CSAEPT"));
        }

        /// <summary>The next start's login, as admin.</summary>
        private static void Login()
        {
            using (frmPass_V2 f = new frmPass_V2())
            {
                f.Show();
                Ui.Find<TextBox>(f, "txtBBUSER").Text = "admin";
                Ui.Type(Ui.Find<TextBox>(f, "txtBBPASW"), "admin");
                Ui.Click(f, "butOK");
                // An OK result after butOK shows that the admin credentials were accepted.
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void New_year_once_confirmed_makes_the_next_years_database_registers_the_year_closes_and_the_next_login_opens_it()
        {
            AddTimetable();
            Form f = Ui.OpenFromMenu("mnuNewYear", "frmNewYear");
            Assert.Equal("2027 - 2028", Ui.Find<TextBox>(f, "txtYearNew00").Text);
            // A cancelled confirmation must not create the new year's folder.
            Ui.Answer(() => Ui.Click(f, "btn_OK"), DialogResult.Cancel);
            Assert.False(Directory.Exists("2027_2028"));
            var texts = Ui.Answer(() => Ui.Click(f, "btn_OK"));
            Assert.Equal(new[] { "Confirm ? ", "2027 - 2028 Created\nApplication will Close" }, texts);
            // Application.Exit closed every window, the main one too.
            Assert.Empty(Application.OpenForms.Cast<Form>());
            // The new database is written to a folder named after the year, with an underscore in
            // place of " - ".
            Assert.True(File.Exists(Path.Combine("2027_2028", "DB_Schedule_B.accdb")));
            using (OleDbConnection cnOld = TestDb.Open())
            using (OleDbConnection cn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=2027_2028\\DB_Schedule_B.accdb"))
            using (OleDbCommand cmd = cn.CreateCommand())
            {
                cn.Open();
                Assert.Equal(Tables(cnOld), Tables(cn));
                cmd.CommandText = "SELECT COUNT(*) FROM CSAAPT";
                // Reference rows in CSAAPT and the teacher are carried over, but the timetable
                // tables are not.
                Assert.Equal(38, cmd.ExecuteScalar());
                cmd.CommandText = "SELECT ADNAME+' '+ADLAST FROM CSADPT";
                Assert.Equal("Rita Haddad", cmd.ExecuteScalar());
                // The distribution and the free times start empty.
                cmd.CommandText = "SELECT COUNT(*) FROM CSAOPT";
                Assert.Equal(0, cmd.ExecuteScalar());
                cmd.CommandText = "SELECT COUNT(*) FROM CSANPT";
                Assert.Equal(0, cmd.ExecuteScalar());
            }
            using (OleDbConnection cn = TestDb.Open("sMainConString"))
            using (OleDbCommand cmd = cn.CreateCommand())
            {
                cmd.CommandText = "SELECT ABDONE FROM CSABPT WHERE ABNUMB='0000000001'";
                Assert.Equal("Y", cmd.ExecuteScalar());
                // In Access, + with a Null yields Null, so this equals the bare years only when
                // ABDONE of the new record is an empty string.
                cmd.CommandText = "SELECT ABYEA1+'-'+ABYEA2+ABDONE FROM CSABPT WHERE ABNUMB='0000000002'";
                Assert.Equal("2027-2028", cmd.ExecuteScalar());
            }
            try
            {
                // After the close, logging in opens the new year, and TestDb's queries now go to
                // its database.
                Login();
                f = Ui.OpenFromMenu("mnuHours", "frmHours");
                Ui.Answer(() => Ui.Click(f, "butSave00"));
                // The 14 saved rows reach the new year's CSAPPT, and the old year's database below
                // must still have none.
                Assert.Equal(14, TestDb.Sql("SELECT COUNT(*) FROM CSAPPT"));
                Assert.Equal("Rita", TestDb.Sql("SELECT ADNAME FROM CSADPT"));
                using (OleDbConnection cnOld = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=2026_2027\\DB_Schedule_B.accdb"))
                using (OleDbCommand cmd = cnOld.CreateCommand())
                {
                    cnOld.Open();
                    cmd.CommandText = "SELECT COUNT(*) FROM CSAPPT";
                    Assert.Equal(0, cmd.ExecuteScalar());
                }
                // The form now starts from the newly opened year and proposes the one after it.
                f = Ui.OpenFromMenu("mnuNewYear", "frmNewYear");
                Assert.Equal("2027 - 2028", Ui.Find<TextBox>(f, "txtYear00").Text);
                Assert.Equal("2028 - 2029", Ui.Find<TextBox>(f, "txtYearNew00").Text);
                f = Ui.OpenFromMenu("mnuUpload", "frmUpload");
                ComboBox years = Ui.Find<ComboBox>(f, "combBANUMBs00");
                // The years are listed newest first, read from the F00 column of the bound rows.
                Assert.Equal(new[] { "2027 - 2028", "2026 - 2027" }, years.Items.Cast<System.Data.DataRowView>().Select(r => r["F00"].ToString()));
                years.SelectedIndex = 0;
                Ui.Answer(() => Ui.Click(f, "butUpload02"));
                // Uploading the first entry sends the new year's record to the website.
                Assert.Equal("2028", Online("SELECT BAYEA2 FROM TTB_CSBAPT"));
            }
            finally
            {
                // The settings go back to the shipped year for the other tests.
                TestDb.Make();
                Login();
            }
        }

        [Fact]
        public void Upload_puts_the_years_rows_on_the_website_with_their_new_identities_and_a_second_upload_replaces_them()
        {
            AddTimetable();
            Form f = Ui.OpenFromMenu("mnuUpload", "frmUpload");
            // label2 shows the value that sCheck later expects in BAISNB.
            Assert.Equal("2060", Ui.Find<Label>(f, "label2").Text);
            var texts = Ui.Answer(() => Ui.Click(f, "butUpload02"));
            Assert.Equal(new[] { "Confirm ?", "Data Uploaded Successfully" }, texts);
            // The joins follow the website's own identity columns (ADIDBB, AEIDBB, ARIDBB,
            // BAIDBB), so a match proves that the uploaded references were remapped to the new
            // identities and not copied as local numbers.
            const string sCheck = "SELECT COUNT(*) FROM TTB_CSAOPT o JOIN TTB_CSADPT d ON o.AOADID=d.ADIDBB JOIN TTB_CSAEPT e ON o.AOAEID=e.AEIDBB"
                + " JOIN TTB_CSARPT r ON e.AEARNB=r.ARIDBB JOIN TTB_CSBAPT b ON o.AOBAID=b.BAIDBB"
                + " WHERE d.ADNAME='Rita' AND d.ADTYPE='2' AND e.AENAME='Math' AND r.ARCOTY='xlThemeColorAccent6' AND o.AODAYB=1 AND o.AOHOUR=2"
                + " AND b.BAISNB=2060 AND b.BAYEA1='2026' AND b.BAYEA2='2027'";
            Assert.Equal(1, Online(sCheck));
            Assert.Equal(38, Online("SELECT COUNT(*) FROM TTB_CSAAPT WHERE AAISNB=2060"));
            Assert.Equal(1, Online("SELECT COUNT(*) FROM TTB_CSANPT n JOIN TTB_CSADPT d ON n.ANADID=d.ADIDBB WHERE n.ANXSBB='A'"));
            // A second upload must replace the first, so every count stays as it was with no
            // duplicated rows.
            Ui.Answer(() => Ui.Click(f, "butUpload02"));
            Assert.Equal(1, Online(sCheck));
            Assert.Equal(1, Online("SELECT COUNT(*) FROM TTB_CSBAPT"));
            Assert.Equal(38, Online("SELECT COUNT(*) FROM TTB_CSAAPT"));
            Assert.Equal(4, Online("SELECT COUNT(*) FROM TTB_CSARPT"));
        }

        [Fact]
        public void Upload_writes_nothing_for_a_site_the_website_does_not_know_or_when_the_user_cancels()
        {
            Form f = Ui.OpenFromMenu("mnuUpload", "frmUpload");
            // After a cancel, only the confirmation prompt is shown.
            Assert.Equal(new[] { "Confirm ?" }, Ui.Answer(() => Ui.Click(f, "butUpload02"), DialogResult.Cancel));
            // With the site number changed on the website, the next upload shows no message at
            // all.
            Online("UPDATE AspNetUsers SET iSN=2061");
            Assert.Empty(Ui.Answer(() => Ui.Click(f, "butUpload02")));
            // Null means TTB_CSBAPT has no rows, so nothing was written for the unknown site.
            Assert.Null(Online("SELECT TOP 1 BAIDBB FROM TTB_CSBAPT"));
            Assert.Equal(0, Online("SELECT COUNT(*) FROM TTB_CSAAPT"));
        }
    }
}
