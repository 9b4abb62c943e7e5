/*
 * Runs the Access SQL of the presenters against a freshly made test database. Each fact seeds rows
 * with TestDb.Sql, opens an OleDb connection, passes its command to a static presenter method and
 * checks the table or value that comes back. Together the facts pin down case-blind name matching,
 * the STR and phone formats of the teacher search, the next-number rule, the short-name fallback,
 * the VAL break filter, the Int32 type of COUNT and the repeatable schema step. OleDb is taken
 * from the assembly referenced under the app alias.
 */
extern alias app;
using System.Data;
using app::System.Data.OleDb;
using VelleRix.Presenters;
using Xunit;

namespace VelleRix.Tests
{
    /// <summary>The Access SQL that the presenters and forms write, run on the shipped databases.</summary>
    public class DatabaseTests
    {
        /// <summary>
        /// xUnit makes a new instance for each fact, so TestDb.Make runs before every test rather
        /// than once for the class.
        /// </summary>
        public DatabaseTests()
        {
            TestDb.Make();
        }

        /// <summary>
        /// OleDb parameters are positional, so the ? marks take number, name, a fixed "F" for
        /// ADFATH, last and phone in that order. ADSHRT, ADAENB and ADNACT get empty strings rather
        /// than NULL.
        /// </summary>
        private static void AddTeacher(string number, string name, string last, string phone)
        {
            TestDb.Sql("INSERT INTO CSADPT (ADNUMB,ADNAME,ADFATH,ADLAST,ADSHRT,ADAENB,ADNACT,ADPHON) VALUES (?,?,?,?,'','','',?)",
                number, name, "F", last, phone);
        }

        [Fact]
        public void Users_list_marks_the_administrator_through_IIF_and_finds_a_name_whatever_its_case()
        {
            using (OleDbConnection cn = TestDb.Open("sMainConString"))
            using (OleDbCommand cmd = cn.CreateCommand())
            {
                DataTable dt = CSBBPTPresenter.cModel_DT_BBs(cmd).DT_BBs;
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("admin", dt.Rows[0]["F00"]);
                Assert.Equal("T", dt.Rows[0]["F01"]);
                Assert.Equal("F", dt.Rows[0]["F02"]);
                Assert.Equal("ADMIN", cls_Static.StrDecrypt(CSBBPTPresenter.cBBs_Models(cmd, "0000000001").BBPASW));
                // This is false for "ADMIN" although the stored name is "admin", so the lookup
                // ignores case; a name that is not stored gives true.
                Assert.False(CSBBPTPresenter.bBBs_Models(cmd, "ADMIN").b_BBs);
                Assert.True(CSBBPTPresenter.bBBs_Models(cmd, "someone").b_BBs);
            }
        }

        [Fact]
        public void Teacher_search_joins_names_with_plus_formats_the_phone_and_counts_hours_with_STR()
        {
            // Applies the schema additions checked in the last fact before any rows are seeded.
            cls_Static.Check_Data_TF();
            AddTeacher("0000000001", "Rita", "Haddad", "1234567");
            TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F','0000000001','01','00','0000000001','18')");
            TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK) VALUES ('F','01','00','0','0','0000000001','0000000001','')");
            TestDb.Sql("INSERT INTO CSASPT (ASELAN,ASAANB,ASABNB,ASDAYB,ASHOUR,ASADNB,ASAENB,ASLOCK) VALUES ('F','01','00','0','1','0000000001','0000000001','')");
            using (OleDbConnection cn = TestDb.Open())
            using (OleDbCommand cmd = cn.CreateCommand())
            {
                DataTable dt = CSADPTPresenter.cModel_DT_ADs_WHEREs(cmd, "ri", "", "", "", "", "", false).DT_ADs_WHEREs;
                Assert.Equal(1, dt.Rows.Count);
                // Seven digits come back with a leading 0 and a dash after the second digit:
                // 1234567 becomes 01-234567.
                Assert.Equal("01-234567", dt.Rows[0]["F07"]);
                // STR pads a positive number with one leading space. So 18 hours and 2 placed
                // lessons, one in CSAOPT and one in CSASPT, give " 18" + " / " + " 2".
                Assert.Equal(" 18 /  2", dt.Rows[0]["FCount"]);
                Assert.Equal("Rita Haddad", CSADPTPresenter.cModel_DT_ADs_All(cmd).DT_ADs_ALL.Rows[0]["F00"]);
                // Hours with no lessons placed yet.
                AddTeacher("0000000002", "Sami", "Saad", "");
                TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F','0000000002','01','00','0000000001','5')");
                // A teacher with no placed lesson counts 0, not an empty value, so 5 hours give "
                // 5 /  0". Here "sa" matches only the new teacher.
                Assert.Equal(" 5 /  0", CSADPTPresenter.cModel_DT_ADs_WHEREs(cmd, "sa", "", "", "", "", "", false).DT_ADs_WHEREs.Rows[0]["FCount"]);
            }
        }

        [Fact]
        public void Next_number_is_the_highest_plus_one_and_one_on_an_empty_table()
        {
            using (OleDbConnection cn = TestDb.Open())
            using (OleDbCommand cmd = cn.CreateCommand())
            {
                Assert.Equal(1, CSADPTPresenter.cModel_int_ADs_Next_ADs(cmd).int_ADs_TOP_1);
                AddTeacher("0000000009", "A", "B", "");
                AddTeacher("0000000041", "C", "D", "");
                AddTeacher("0000000012", "E", "F", "");
                // The numbers are added out of order as 9, 41 and 12, yet the next number is still
                // the highest, 41, plus one.
                Assert.Equal(42, CSADPTPresenter.cModel_int_ADs_Next_ADs(cmd).int_ADs_TOP_1);
            }
        }

        [Fact]
        public void Timetable_rows_take_the_short_name_through_SWITCH_and_ISNULL_and_count_as_Int32()
        {
            AddTeacher("0000000001", "Rita", "Haddad", "");
            TestDb.Sql("UPDATE CSADPT SET ADSHRT='RH' WHERE ADNUMB='0000000001'");
            AddTeacher("0000000002", "Sami", "Khoury", "");
            foreach (string t in new[] { "0000000001", "0000000002" })
                TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK) VALUES ('F','01','00','0',?,?,'0000000001','')", t.Substring(9), t);
            using (OleDbConnection cn = TestDb.Open())
            using (OleDbCommand cmd = cn.CreateCommand())
            {
                DataTable dt = Presenters.CSAOPTPresenter.cModel_DT_AOs(cmd).DT_AOs;
                Assert.Equal("RH", dt.Rows[0]["F00"]);
                // The second teacher's short name is empty, so the first and last name show
                // instead.
                Assert.Equal("Sami Khoury", dt.Rows[1]["F00"]);
                Assert.Equal("", dt.Rows[0]["F01"]);
                Assert.Equal(2, Presenters.CSAOPTPresenter.cModel_int_AOs(cmd, "F").int_AOs_iCount);
                // Access COUNT(*) comes back through OleDb as an Int32.
                Assert.IsType<int>(TestDb.Sql("SELECT COUNT(*) FROM CSAOPT"));
            }
        }

        [Fact]
        public void Breaks_are_the_periods_whose_minutes_VAL_reads_above_zero()
        {
            // VAL skips the leading space and stops at the letter, so it reads 15. The next
            // break's empty text reads 0, and type H is no break, so only one row is left.
            TestDb.Sql("INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU) VALUES ('01','B','1','0930',' 15 min')");
            TestDb.Sql("INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU) VALUES ('02','B','2','1100','')");
            TestDb.Sql("INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU) VALUES ('03','H','3','1130','45')");
            using (OleDbConnection cn = TestDb.Open())
            using (OleDbCommand cmd = cn.CreateCommand())
            {
                DataTable dt = Presenters.CSAPPTPresenter.cModel_DT_APs(cmd).DT_APs;
                Assert.Single(dt.Rows);
                Assert.Equal("1", dt.Rows[0]["APHBNU"]);
            }
        }

        [Fact]
        public void Check_Data_TF_adds_its_columns_and_tables_once_and_a_second_run_changes_nothing()
        {
            Assert.False(cls_Static.BoolField_Exist("CSADPT", "ADIBAN"));
            Assert.False(cls_Static.BoolTable_Exist("CSATPT"));
            cls_Static.Check_Data_TF();
            // The second run must not fail on what already exists, nor add it again. CSARPT still
            // holding 4 rows shows that its rows go in only once.
            cls_Static.Check_Data_TF();
            foreach (string f in new[] { "ADTYPE", "ADBDAT", "ADAPDA", "ADMALY", "ADIBAN" })
                Assert.True(cls_Static.BoolField_Exist("CSADPT", f));
            Assert.True(cls_Static.BoolField_Exist("CSAAPT", "AASHRT"));
            Assert.True(cls_Static.BoolTable_Exist("CSATPT"));
            Assert.True(cls_Static.BoolTable_Exist("CSAUPT"));
            Assert.Equal(4, TestDb.Sql("SELECT COUNT(*) FROM CSARPT"));
            Assert.True(cls_Static.BoolTable_Exist(System.Configuration.ConfigurationManager.ConnectionStrings["sMainConString"].ConnectionString, "CSBBPT"));
        }
    }
}
