/*
 * Drives the subject-hours form and the teachers' timetable form the way a user does. Each fact
 * seeds the test database, opens a form through Ui.OpenFromMenu, types into grids, ticks lists and
 * clicks buttons. It answers message boxes through Ui.Answer, then reads saved rows back with
 * TestDb.Sql or reads a report window's parameters and data tables. The constructor rebuilds the
 * database and Dispose closes every window.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelleRix.Tests
{
    /// <summary>
    /// Subject hours per grade (frmClasCrsHrs) and the teachers' timetables (frmTeachersSel), opened
    /// from the main window's menu, with their reports in the report window.
    /// </summary>
    public class ReportFormsTests : IDisposable
    {
        public ReportFormsTests()
        {
            TestDb.Make();
        }

        /// <summary>
        /// xUnit calls Dispose after each fact, so windows left open do not add to the lists
        /// Ui.Open returns in the next fact.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static void Subjects()
        {
            TestDb.Sql("INSERT INTO CSAEPT (AENUMB,AENAME,AESHRT,AEPRIO) VALUES ('01','Maths','MA','001')");
            TestDb.Sql("INSERT INTO CSAEPT (AENUMB,AENAME,AESHRT,AEPRIO) VALUES ('02','French','FR','002')");
            TestDb.Sql("INSERT INTO CSAEPT (AENUMB,AENAME,AESHRT,AEPRIO) VALUES ('03','Science','SC','003')");
        }

        /// <summary>Types a value into a cell as a user does, so that the grid raises its edit events.</summary>
        private static void Type(DataGridView grid, int row, int col, string text)
        {
            // CurrentCell must be set first, because BeginEdit acts on the current cell and
            // EditingControl exists only while a cell is being edited. EndEdit then commits the
            // text as a typed value.
            grid.CurrentCell = grid.Rows[row].Cells[col];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        private static string Cells(DataGridView grid, int row)
        {
            // Joins the first two cells, subject and hours, with "|". A null value turns into "",
            // as in "Science|" for a subject with no hours.
            return string.Join("|", Enumerable.Range(0, 2).Select(c => "" + grid.Rows[row].Cells[c].Value));
        }

        /// <summary>The report window of that kind opened last.</summary>
        private static Form Report(string name)
        {
            // Lets pending window messages run before the open windows of that name are listed.
            Application.DoEvents();
            return Ui.Open(name).Last();
        }

        private static DataTable Rows(Form report, string dataSet)
        {
            // The grid is named dgv_ plus the data set name, and the cast throws if its source is
            // not a DataTable.
            return (DataTable)Ui.Find<DataGridView>(report, "dgv_" + dataSet).DataSource;
        }

        [Fact]
        public void Subject_hours_form_shows_the_first_grade_saves_an_edit_and_a_move_shown_again_and_prints_each_grades_hours_and_sections()
        {
            Subjects();
            // Hours are given for NUR and KG2 only; NUR has one section and KG2 has two.
            TestDb.Sql("INSERT INTO CSAFPT (AFELAN,AFAANB,AFAENB,AFHRSB,AFPRIO) VALUES ('F','NUR','02','2','001')");
            TestDb.Sql("INSERT INTO CSAFPT (AFELAN,AFAANB,AFAENB,AFHRSB,AFPRIO) VALUES ('F','KG2','01','5','001')");
            TestDb.Sql("INSERT INTO CSAFPT (AFELAN,AFAANB,AFAENB,AFHRSB,AFPRIO) VALUES ('F','KG2','02','4','002')");
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB) VALUES ('F','NUR','00')");
            // KG 1 has sections but no hours, so it has no column of the printed report.
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB) VALUES ('F','KG1','00')");
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB) VALUES ('F','KG1','01')");
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB) VALUES ('F','KG1','02')");
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB) VALUES ('F','KG2','00')");
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB) VALUES ('F','KG2','01')");
            Form f = Ui.OpenFromMenu("mnuClasCrsHrs", "frmClasCrsHrs");
            DataGridView grid = Ui.Find<DataGridView>(f, "DGV");
            // The form opens on the first grade, NUR, whose only hours are French's 2.
            Assert.Equal("French|2", Cells(grid, 0));

            Ui.Find<RadioButton>(f, "rdClas_KG2").PerformClick();
            Application.DoEvents();
            // Subjects with hours come in their AFPRIO order, then Science, which has none, with
            // an empty cell.
            Assert.Equal(new[] { "Maths|5", "French|4", "Science|" }, Enumerable.Range(0, grid.Rows.Count).Select(r => Cells(grid, r)));
            Type(grid, 2, 1, "3");
            // The total follows each edit: 5 + 4 + 3 = 12.
            Assert.Equal("12", Ui.Find<Label>(f, "lblHrsT").Text);
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Ui.Click(f, "btnMoveUP00");
            // Saving shows one confirmation box; Ui.Answer returns the texts of the boxes it saw.
            Assert.Equal(new[] { "Confirm ? " }, Ui.Answer(() => Ui.Click(f, "butSave")));
            // The move is saved as priority order: French 001, Maths 002, and the new Science row
            // 003 with its 3 hours.
            Assert.Equal("001", TestDb.Sql("SELECT AFPRIO FROM CSAFPT WHERE AFELAN='F' AND AFAANB='KG2' AND AFAENB='02'"));
            Assert.Equal("002", TestDb.Sql("SELECT AFPRIO FROM CSAFPT WHERE AFELAN='F' AND AFAANB='KG2' AND AFAENB='01'"));
            Assert.Equal("3", TestDb.Sql("SELECT AFHRSB FROM CSAFPT WHERE AFELAN='F' AND AFAANB='KG2' AND AFAENB='03' AND AFPRIO='003'"));
            Assert.Equal(1L, Convert.ToInt64(TestDb.Sql("SELECT COUNT(*) FROM CSAFPT WHERE AFAANB='NUR'")));
            Ui.Find<RadioButton>(f, "rdClas_NUR").PerformClick();
            // Switching away and back reloads KG2 from the database, so the saved order shows.
            Ui.Find<RadioButton>(f, "rdClas_KG2").PerformClick();
            Application.DoEvents();
            Assert.Equal(new[] { "French|4", "Maths|5", "Science|3" }, Enumerable.Range(0, grid.Rows.Count).Select(r => Cells(grid, r)));

            Ui.Click(f, "btnPrint");
            Form report = Report("frmReport");
            // Only grades with hours get a column, so KG1 is skipped and the third name is empty.
            Assert.Equal(new[] { "Nursery", "KG 2", "" }, new[] { "psAANAME00", "psAANAME01", "psAANAME02" }.Select(p => Ui.Param(report, p)));
            Assert.Equal(new[] { "2", "12", "14" }, new[] { "psAFHRSB00_TTL", "psAFHRSB01_TTL", "psAFHRSB_TTL" }.Select(p => Ui.Param(report, p)));
            // Grades have 1 and 2 sections, and psTH00_TTL weighs hours by sections: 2 × 1 + 12 ×
            // 2 = 26.
            Assert.Equal(new[] { "1", "2", "26" }, new[] { "psABNUMB00_TTL", "psABNUMB01_TTL", "psTH00_TTL" }.Select(p => Ui.Param(report, p)));
            DataTable rows = Rows(report, "DataSet1");
            // Rows follow the subject order, not the per-grade order just saved. A grade without
            // hours for a subject gives an empty cell, and the last field is the row total, for
            // example French 2 + 4 = 6.
            Assert.Equal(new[] { "Maths||5|5", "French|2|4|6", "Science||3|3" },
                rows.Rows.Cast<DataRow>().Select(r => r["StrAENAME"] + "|" + r["StrAFHRSB00"] + "|" + r["StrAFHRSB01"] + "|" + r["StrAFHRSB_TTL"]));
        }

        [Fact]
        public void Subject_hours_save_asks_first_and_zero_hours_removes_the_subject_from_hours_teachers_and_timetable()
        {
            Subjects();
            TestDb.Sql("INSERT INTO CSAFPT (AFELAN,AFAANB,AFAENB,AFHRSB,AFPRIO) VALUES ('F','NUR','01','5','001')");
            TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F','0000000001','NUR','00','01','5')");
            TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB) VALUES ('F','NUR','00','0','0','0000000001','01')");
            Form f = Ui.OpenFromMenu("mnuClasCrsHrs", "frmClasCrsHrs");
            DataGridView grid = Ui.Find<DataGridView>(f, "DGV");
            Type(grid, 0, 1, "0");
            Ui.Answer(() => Ui.Click(f, "butSave"), DialogResult.Cancel);
            Assert.Equal("5", TestDb.Sql("SELECT AFHRSB FROM CSAFPT WHERE AFAANB='NUR'"));

            // Once confirmed, zero hours remove Maths from CSAFPT, CSAHPT and CSAOPT alike, and
            // the grid shows its hours cell empty rather than 0.
            Ui.Answer(() => Ui.Click(f, "butSave"));
            foreach (string table in new[] { "CSAFPT", "CSAHPT", "CSAOPT" })
                Assert.Equal(0L, Convert.ToInt64(TestDb.Sql("SELECT COUNT(*) FROM " + table)));
            Assert.Equal("Maths|", Cells(grid, 0));
        }

        /// <summary>Two teachers, a grade-1 section "A" (French stream), Maths and French, and a saved timetable.</summary>
        private static void Timetable()
        {
            // Teacher 0000000001 has Maths at day 0 hour 1 and day 3 hour 0, plus a mark "A" at
            // day 4 hour 6; teacher 0000000002 has French at day 2 hour 2. The periods are a
            // 45-minute hour from 08:00, a 15-minute break and a second 45-minute hour.
            Subjects();
            TestDb.Sql("INSERT INTO CSADPT (ADNUMB,ADNAME,ADLAST,ADNACT,ADPHON) VALUES ('0000000001','Amal','Haddad','','03123456')");
            TestDb.Sql("INSERT INTO CSADPT (ADNUMB,ADNAME,ADLAST,ADNACT,ADPHON) VALUES ('0000000002','Bilal','Saad','','')");
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACABNM,ACNOAB) VALUES ('F','01','00','','')");
            TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F','0000000001','01','00','01','2')");
            TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F','0000000002','01','00','02','1')");
            TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK) VALUES ('F','01','00','0','1','0000000001','01','')");
            TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK) VALUES ('F','01','00','3','0','0000000001','01','')");
            TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK) VALUES ('F','01','00','2','2','0000000002','02','')");
            TestDb.Sql("INSERT INTO CSANPT (ANADNB,ANDAYB,ANHOUR,ANXSBB) VALUES ('0000000001','4','6','A')");
            TestDb.Sql("INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU) VALUES ('01','H','00','0800','45')");
            TestDb.Sql("INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU) VALUES ('02','B','00','','15')");
            TestDb.Sql("INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU) VALUES ('03','H','01','','45')");
        }

        /// <summary>Ticks the teacher shown with that name in the selection list.</summary>
        private static void Tick(Form f, string teacher)
        {
            CheckedListBox list = Ui.Find<CheckedListBox>(f, "chk00_ADNUMBs");
            // Matches on the displayed text; Single throws if no item, or more than one, has that
            // name.
            int i = Enumerable.Range(0, list.Items.Count).Single(n => list.GetItemText(list.Items[n]) == teacher);
            list.SetItemChecked(i, true);
        }

        [Fact]
        public void Teachers_timetables_print_each_lesson_in_its_day_and_period_in_both_modes_and_reports()
        {
            Timetable();
            Form f = Ui.OpenFromMenu("mnuTeachersWSWH", "frmTeachersSel");
            Tick(f, "Amal Haddad");
            Ui.Click(f, "butPrint00");
            Form report = Report("frmReportSub");
            Assert.Equal("Friday", Ui.Param(report, "psFriday"));
            // With one teacher ticked, DataSet1 holds a single header row: the name, the short
            // subject with its 2 hours, and the class text.
            DataRow head = Rows(report, "DataSet1").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "Amal Haddad", "MA     ساعات التعليم  2", " فرنسي   |  G1  A" }, new[] { head["StrAA_ABNAME"], head["StrAENAME"], head["StrAA_ABNAMEs"] });
            DataRow[] periods = Rows(report, "DataSet2").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(8, periods.Length);
            // The first hour runs 8:00 to 8:45 and carries the 15-minute break that follows it.
            // Day 0 hour 0 is empty, and day 3 hour 0 holds Maths with its class.
            Assert.Equal(new object[] { "8:00 - 8:45", "15 دقيقة ", "", "MA", "G1 A فرنسي" },
                new[] { periods[0]["StrTimeH_F"], periods[0]["StrTimeB_mm"], periods[0]["StrAENAME00"], periods[0]["StrAENAME03"], periods[0]["StrADNAME03"] });
            // The second hour starts after the break, at 8:45 + 15 = 9:00, and ends at 9:45. The
            // other teacher's lesson at day 2 hour 2 does not show.
            Assert.Equal(new object[] { "9:00 - 9:45", "MA", "G1 A فرنسي", "" }, new[] { periods[1]["StrTimeH_F"], periods[1]["StrAENAME00"], periods[1]["StrADNAME00"], periods[2]["StrAENAME02"] });
            // The mark at day 4 hour 6 shows as a fixed word, not as its stored letter.
            Assert.Equal("أهل", periods[6]["StrAENAME04"]);

            Ui.Find<RadioButton>(f, "rbOldRP").Checked = true;
            Ui.Click(f, "butPrint00");
            // The older layout gives one row per teacher, with a column per day and hour named
            // D{day}_H{hour} that holds full subject names.
            DataRow row = Rows(Report("frmReport"), "DataSet1").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "Maths", "G1 A فرنسي", "Maths", "" },
                new[] { row["StrAENAME_D0_H1"], row["StrADNAME_D0_H1"], row["StrAENAME_D3_H0"], row["StrAENAME_D2_H2"] });

            // Each menu item opens, or brings back, its own mode.
            Form wswh = f;
            f = Ui.OpenFromMenu("mnuTeachersWSH", "frmTeachersSel");
            Assert.NotSame(wswh, f);
            Ui.OpenFromMenu("mnuTeachersWSWH", "frmTeachersSel");
            // Choosing a menu item again activates its own open instance rather than opening a
            // third one.
            Assert.Same(wswh, f.MdiParent.ActiveMdiChild);
            Ui.OpenFromMenu("mnuTeachersWSH", "frmTeachersSel");
            Assert.Same(f, f.MdiParent.ActiveMdiChild);
            Assert.Equal(2, Ui.Open("frmTeachersSel").Count);
            Tick(f, "Amal Haddad");
            Tick(f, "Bilal Saad");
            // With marks included, each ticked teacher gets a row, here in number order, and the
            // mark "A" shows only in the first teacher's day 4 hour 6 cell.
            Ui.Find<CheckBox>(f, "chkInclXs00").Checked = true;
            Ui.Click(f, "butPrint00");
            DataRow[] rows = Rows(Report("frmReport"), "DataSet1").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { "0000000001", "0000000002" }, rows.Select(r => r["StrADNUMB"]));
            Assert.Equal(new object[] { "الاستاذ : Amal Haddad", "A", "" }, new[] { rows[0]["StrADNAME"], rows[0]["StrD4H6"], rows[1]["StrD4H6"] });
        }
    }
}
