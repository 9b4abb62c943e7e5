/*
 * Builds a small school in the test database, opens the hour-distribution form from the main menu
 * and drives it through its buttons, radio buttons, toggle and right-click menu. Results are
 * checked two ways: through the required/allocated pairs in the teachers' list, and through the
 * rows that Save writes to CSAOPT. Each test sets up its own data before opening the form. Most
 * tests run Go and then Save, so assertions on saved rows depend on the confirmation being
 * answered first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VelleRix.Tests
{
    /// <summary>
    /// The timetable distribution (frmDistrHrs) opened from the main window's menu, on a small
    /// school made by SchoolData.
    /// </summary>
    public class DistributionTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so TestDb.Make runs before each one.
        /// </summary>
        public DistributionTests()
        {
            TestDb.Make();
        }

        /// <summary>
        /// Runs after each test, so windows left open by one test do not reach the next.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static string No(int i)
        {
            // Pads to ten digits, so No(4) is "0000000004". Teacher and subject numbers are
            // compared in this form throughout.
            return i.ToString("0000000000");
        }

        /// <summary>
        /// Four teachers and five subjects of 1 to 5 hours in grade 01 sections A and B (French
        /// stream) and grade 02 A (English stream). Rita is away on Monday's first three periods
        /// and Karim all Friday; 01 A is closed on Tuesday's first two periods.
        /// </summary>
        private static void SchoolData()
        {
            string[] teachers = { "Rita Haddad", "Sami Khoury", "Nada Aoun", "Karim Saad" };
            // Teacher i is stored as No(i + 1), with the name split on its space into first and
            // last name.
            for (int i = 0; i < 4; i++)
                TestDb.Sql("INSERT INTO CSADPT (ADNUMB,ADNAME,ADFATH,ADLAST,ADSHRT,ADAENB,ADNACT,ADPHON) VALUES (?,?,'',?,'','','','')",
                    No(i + 1), teachers[i].Split(' ')[0], teachers[i].Split(' ')[1]);
            string[] subjects = { "Mathematics", "Arabic", "Science", "Art", "Music" };
            // Subject i gets number No(i + 1) and priority "001" to "005".
            for (int i = 0; i < 5; i++)
                TestDb.Sql("INSERT INTO CSAEPT (AENUMB,AENAME,AESHRT,AEPRIO) VALUES (?,?,?,?)", No(i + 1), subjects[i], subjects[i], (i + 1).ToString("000"));
            // stream, grade, section, then teacher:subject:hours
            string[] classes = { "F 01 00 1:1:5 2:2:4 3:3:3 4:4:2 4:5:1", "F 01 01 1:1:5 2:2:4 3:3:3 4:4:2 3:5:1", "E 02 00 2:1:5 1:2:4 4:3:3 3:4:2 4:5:1" };
            // Split on spaces: c[0] is the stream, c[1] the grade, c[2] the section, and the rest
            // are lessons. For example "F 01 00 1:1:5" starts class F/01/00 with teacher No(1)
            // teaching subject No(1) for 5 hours.
            foreach (string[] c in classes.Select(s => s.Split(' ')))
            {
                TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACABNM,ACNOAB,ACCNAM) VALUES (?,?,?,'','','')", c[0], c[1], c[2]);
                // t[0] is the teacher, t[1] the subject and t[2] the weekly hours, stored as text
                // in AHHRSB.
                foreach (string[] t in c.Skip(3).Select(s => s.Split(':')))
                    TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES (?,?,?,?,?,?)",
                        c[0], No(int.Parse(t[0])), c[1], c[2], No(int.Parse(t[1])), t[2]);
            }
            // Seven periods a day, numbered 0 to 6, cover the blocks the first test checks.
            for (int h = 0; h < 7; h++)
            {
                // Teacher No(1) is blocked on day 0, periods 0 to 2.
                if (h < 3) TestDb.Sql("INSERT INTO CSANPT (ANADNB,ANDAYB,ANHOUR,ANXSBB) VALUES (?,'0',?,'X')", No(1), h.ToString());
                // Teacher No(4) is blocked for every period of day 4.
                TestDb.Sql("INSERT INTO CSANPT (ANADNB,ANDAYB,ANHOUR,ANXSBB) VALUES (?,'4',?,'X')", No(4), h.ToString());
                // Class F/01/00 is closed on day 1, periods 0 and 1, through CSAMPT rather than a
                // teacher block.
                if (h < 2) TestDb.Sql("INSERT INTO CSAMPT (AMELAN,AMAANB,AMABNB,AMDAYB,AMHOUR,AMXSBB) VALUES ('F','01','00','1',?,'X')", h.ToString());
            }
        }

        /// <summary>Required and allocated hours of each row of the teachers' list, as "5/5".</summary>
        private static string[] Hours(Form f)
        {
            // Column 2 holds the required hours and column 3 the allocated hours. An empty
            // allocation gives "5/".
            return Ui.Find<DataGridView>(f, "DGV00_CT").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[2].Value + "/" + r.Cells[3].Value).ToArray();
        }

        /// <summary>The saved timetable: stream, grade, section, day, hour, teacher, subject, lock.</summary>
        private static List<string[]> Saved()
        {
            List<string[]> rows = new List<string[]>();
            using (var cn = TestDb.Open())
            using (var cmd = cn.CreateCommand())
            {
                // Column order fixes the indexes used below: 0 stream, 1 grade, 2 section, 3 day,
                // 4 hour, 5 teacher, 6 subject, 7 lock.
                cmd.CommandText = "SELECT AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK FROM CSAOPT";
                using (var dr = cmd.ExecuteReader())
                    while (dr.Read())
                        rows.Add(Enumerable.Range(0, 8).Select(i => dr.GetValue(i).ToString()).ToArray());
            }
            return rows;
        }

        /// <summary>A right click on a period of the class timetable, which opens its menu.</summary>
        private static ContextMenuStrip RightClick(Form f, string day, string hour)
        {
            DataGridView grid = Ui.Find<DataGridView>(f, "DGV00_CWH");
            // The grid column is the day and the row is the hour. The click lands in the middle of
            // that cell.
            var r = grid.GetCellDisplayRectangle(int.Parse(day), int.Parse(hour), false);
            // OnMouseDown is protected, so it is called through reflection to simulate a
            // right-button press.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0) });
            // Lets pending messages run before the grid's context menu is read back.
            Application.DoEvents();
            return grid.ContextMenuStrip;
        }

        [Fact]
        public void Go_places_every_hour_of_1_to_5_hour_subjects_in_free_slots_on_separate_days_and_save_writes_them()
        {
            SchoolData();
            Form f = Ui.OpenFromMenu("mnuDistrHrs", "frmDistrHrs");
            Assert.True(Ui.Find<RadioButton>(f, "rdClas_01").Checked);
            Assert.Equal(new[] { "5/", "4/", "3/", "2/", "1/" }, Hours(f));
            // Runs with grade 01 and section A, which are selected when the form opens.
            Ui.Click(f, "butGo00");
            Assert.Equal(new[] { "5/5", "4/4", "3/3", "2/2", "1/1" }, Hours(f));
            Ui.Find<RadioButton>(f, "rdGrp_01").Checked = true;
            Ui.Click(f, "butGo00");
            Assert.Equal(new[] { "5/5", "4/4", "3/3", "2/2", "1/1" }, Hours(f));
            // Turning the stream toggle off switches to the other stream, where grade 02 is
            // expected to be selected.
            Ui.Find<JCS.ToggleSwitch>(f, "SwELAN").Checked = false;
            Assert.True(Ui.Find<RadioButton>(f, "rdClas_02").Checked);
            Ui.Click(f, "butGo00");
            Assert.Equal(new[] { "5/5", "4/4", "3/3", "2/2", "1/1" }, Hours(f));
            // Ui.Answer collects the texts shown during the click. Save asks exactly one question.
            Assert.Equal(new[] { "Confirm ? " }, Ui.Answer(() => Ui.Click(f, "butSave")));

            List<string[]> rows = Saved();
            // The key is stream, grade, section, teacher and subject, so 3 classes times 5
            // subjects gives 15 groups.
            var lessons = rows.GroupBy(r => string.Join(" ", r.Take(3).Concat(r.Skip(5).Take(2)))).ToList();
            Assert.Equal(15, lessons.Count);
            foreach (var l in lessons)
            {
                string[] k = l.Key.Split(' ');
                // Each lesson must have been placed exactly as many times as its required hours.
                Assert.Equal(TestDb.Sql("SELECT AHHRSB FROM CSAHPT WHERE AHELAN=? AND AHAANB=? AND AHABNB=? AND AHADNB=? AND AHAENB=?", k).ToString(), l.Count().ToString());
                List<int> days = l.Select(r => int.Parse(r[3])).OrderBy(d => d).ToList();
                // No subject appears twice on one day.
                Assert.Equal(days.Count, days.Distinct().Count());
                // A two-hour subject needs a free day in between: days 1 and 3 pass, days 1 and 2
                // fail.
                if (days.Count == 2) Assert.True(days[1] - days[0] >= 2, l.Key + " on days " + days[0] + " and " + days[1]);
            }
            // Teacher plus day plus hour must be unique, so no teacher is in two classes at once.
            // Fixed field widths keep the joined keys unambiguous.
            Assert.Equal(rows.Count, rows.Select(r => r[5] + r[3] + r[4]).Distinct().Count());
            // Each class period holds at most one lesson.
            Assert.Equal(rows.Count, rows.Select(r => r[0] + r[1] + r[2] + r[3] + r[4]).Distinct().Count());
            // The three blocks set in SchoolData must be respected.
            Assert.DoesNotContain(rows, r => r[5] == No(1) && r[3] == "0" && int.Parse(r[4]) < 3);
            Assert.DoesNotContain(rows, r => r[5] == No(4) && r[3] == "4");
            Assert.DoesNotContain(rows, r => r[1] + r[2] == "0100" && r[3] == "1" && int.Parse(r[4]) < 2);
        }

        [Fact]
        public void Clear_keeps_a_locked_lesson_and_Go_places_the_rest_around_it_with_the_two_hour_rule()
        {
            SchoolData();
            Form f = Ui.OpenFromMenu("mnuDistrHrs", "frmDistrHrs");
            Ui.Click(f, "butGo00");
            Ui.Answer(() => Ui.Click(f, "butSave"));
            // Takes the Art lesson (subject 4, two hours) on its earliest day.
            string[] art = Saved().Where(r => r[6] == No(4)).OrderBy(r => r[3]).First();
            string[] maths = Saved().First(r => r[6] == No(1));

            ContextMenuStrip menu = RightClick(f, art[3], art[4]);
            // The unlock entry is hidden until the cell is locked.
            Assert.False(menu.Items["cMenu00_CWHUnlock"].Visible);
            menu.Items["cMenu00_CWHLock"].PerformClick();
            Assert.True(RightClick(f, art[3], art[4]).Items["cMenu00_CWHUnlock"].Visible);
            // Removing one Mathematics period drops the allocation to 5/4.
            RightClick(f, maths[3], maths[4]).Items["cMenu00_CWHRemove"].PerformClick();
            Assert.Equal(new[] { "5/4", "4/4", "3/3", "2/2", "1/1" }, Hours(f));

            Ui.Click(f, "butClear00");
            // Clear leaves only the locked Art period, so only Art still shows one allocated hour.
            Assert.Equal(new[] { "5/", "4/", "3/", "2/1", "1/" }, Hours(f));
            Ui.Click(f, "butGo00");
            Assert.Equal(new[] { "5/5", "4/4", "3/3", "2/2", "1/1" }, Hours(f));
            Ui.Answer(() => Ui.Click(f, "butSave"));

            List<string[]> rows = Saved();
            Assert.Equal(15, rows.Count);
            // Exactly one row is saved with the lock flag "Y", and its first seven fields match
            // the locked period.
            string[] locked = Assert.Single(rows, r => r[7] == "Y");
            Assert.Equal(art.Take(7), locked.Take(7));
            string[] second = Assert.Single(rows, r => r[6] == No(4) && r[7] == "");
            // The second Art hour keeps the two-day gap from the locked one.
            Assert.True(Math.Abs(int.Parse(second[3]) - int.Parse(art[3])) >= 2);
        }

        [Fact]
        public void Go_moving_a_lesson_aside_to_make_room_puts_it_on_a_day_without_its_subject()
        {
            SchoolData();
            // Grade 02 A of the French stream: Karim's 10 Mathematics hours fill Monday's first six
            // periods and Wednesday's first four, Sami's Art is on Monday's 7th period and
            // Wednesday's 5th; Nada's Music hour can only go on Monday's 7th period.
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACABNM,ACNOAB,ACCNAM) VALUES ('F','02','00','','','')");
            string[] hours = { "4:1:10", "2:4:2", "3:5:1" };
            foreach (string[] t in hours.Select(h => h.Split(':')))
                TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F',?,'02','00',?,?)", No(int.Parse(t[0])), No(int.Parse(t[1])), t[2]);
            // "06:2:4" means day 0, hour 6, teacher No(2), subject No(4). The first character is
            // the day and the rest is the hour.
            string[] placed = { "00:4:1", "01:4:1", "02:4:1", "03:4:1", "04:4:1", "05:4:1", "20:4:1", "21:4:1", "22:4:1", "23:4:1", "06:2:4", "24:2:4" };
            foreach (string[] p in placed.Select(h => h.Split(':')))
                TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK) VALUES ('F','02','00',?,?,?,?,'')",
                    p[0].Substring(0, 1), p[0].Substring(1), No(int.Parse(p[1])), No(int.Parse(p[2])));
            // Drops SchoolData's blocks, then blocks teacher No(3) everywhere except day 0, hour
            // 6.
            TestDb.Sql("DELETE FROM CSANPT");
            for (int d = 0; d < 5; d++)
                for (int h = 0; h < 7; h++)
                    if (d > 0 || h < 6) TestDb.Sql("INSERT INTO CSANPT (ANADNB,ANDAYB,ANHOUR,ANXSBB) VALUES (?,?,?,'X')", No(3), d.ToString(), h.ToString());

            Form f = Ui.OpenFromMenu("mnuDistrHrs", "frmDistrHrs");
            Ui.Find<RadioButton>(f, "rdClas_02").Checked = true;
            Ui.Click(f, "butGo00");
            Assert.Equal(new[] { "10/10", "2/2", "1/1" }, Hours(f));
            Ui.Answer(() => Ui.Click(f, "butSave"));
            List<string[]> rows = Saved();
            // Music (subject 5) must end on day 0, hour 6, which forces the Art lesson there to
            // move.
            Assert.Contains(rows, r => r[3] + r[4] + r[6] == "06" + No(5));
            // Art is expected on days 2 and 4, away from the days where Mathematics is already
            // placed.
            Assert.Equal(new[] { "2", "4" }, rows.Where(r => r[6] == No(4)).Select(r => r[3]).OrderBy(d => d).ToArray());
        }

        [Fact]
        public void Go_frees_the_7th_period_by_moving_its_lesson_to_another_days_7th_whose_lesson_moves_within_its_day()
        {
            // Grade 03 A: Art (Karim) is on Monday's 7th period and Science (Nada) on Tuesday's,
            // Monday's 6th is empty. Rita's Music can only go on Monday's 7th, Karim can only teach
            // on the two 7th periods and Nada only on Tuesday.
            string[] teachers = { "Rita:5", "Karim:4", "Nada:3" };
            // Teacher i + 1 teaches subject t[1] for one hour in class F/03/00.
            for (int i = 0; i < 3; i++)
            {
                string[] t = teachers[i].Split(':');
                TestDb.Sql("INSERT INTO CSADPT (ADNUMB,ADNAME,ADFATH,ADLAST,ADSHRT,ADAENB,ADNACT,ADPHON) VALUES (?,?,'','','','','','')", No(i + 1), t[0]);
                TestDb.Sql("INSERT INTO CSAEPT (AENUMB,AENAME,AESHRT,AEPRIO) VALUES (?,?,?,?)", No(int.Parse(t[1])), "S" + t[1], "S" + t[1], t[1].PadLeft(3, '0'));
                TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F',?,'03','00',?,'1')", No(i + 1), No(int.Parse(t[1])));
            }
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACABNM,ACNOAB,ACCNAM) VALUES ('F','03','00','','','')");
            // Parsed by position: day, hour, teacher and subject digits. "16:3:3" puts subject 3
            // on day 1, hour 6.
            foreach (string p in new[] { "06:2:4", "16:3:3" })
                TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK) VALUES ('F','03','00',?,?,?,?,'')",
                    p.Substring(0, 1), p.Substring(1, 1), No(int.Parse(p.Substring(3, 1))), No(int.Parse(p.Substring(5, 1))));
            // Periods 0 to 7 are blocked so that nothing beyond hour 6 stays open.
            for (int d = 0; d < 5; d++)
                for (int h = 0; h < 8; h++)
                {
                    // Teacher No(1) is free only on day 0, hour 6. Teacher No(2) is free only at
                    // hour 6 of days 0 and 1. Teacher No(3) is free only on day 1.
                    if (d != 0 || h != 6) TestDb.Sql("INSERT INTO CSANPT (ANADNB,ANDAYB,ANHOUR,ANXSBB) VALUES (?,?,?,'X')", No(1), d.ToString(), h.ToString());
                    if (h != 6 || d > 1) TestDb.Sql("INSERT INTO CSANPT (ANADNB,ANDAYB,ANHOUR,ANXSBB) VALUES (?,?,?,'X')", No(2), d.ToString(), h.ToString());
                    if (d != 1) TestDb.Sql("INSERT INTO CSANPT (ANADNB,ANDAYB,ANHOUR,ANXSBB) VALUES (?,?,?,'X')", No(3), d.ToString(), h.ToString());
                }

            Form f = Ui.OpenFromMenu("mnuDistrHrs", "frmDistrHrs");
            Ui.Find<RadioButton>(f, "rdClas_03").Checked = true;
            Ui.Click(f, "butGo00");
            Assert.Equal(new[] { "1/1", "1/1", "1/1" }, Hours(f));
            Ui.Answer(() => Ui.Click(f, "butSave"));
            List<string[]> rows = Saved();
            // Subject 5 takes day 0, hour 6, Art moves to day 1, hour 6, and Science has to move
            // elsewhere within day 1.
            Assert.Equal(new[] { "06" + No(5), "16" + No(4) }, rows.Where(r => r[6] != No(3)).Select(r => r[3] + r[4] + r[6]).OrderBy(s => s).ToArray());
            Assert.Equal("1", rows.Single(r => r[6] == No(3))[3]);
        }

        [Fact]
        public void Print_opens_the_report_window_with_the_saved_timetable_of_each_class_of_the_stream()
        {
            SchoolData();
            TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK) VALUES ('F','01','00','0','3',?,?,'')", No(1), No(1));
            TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK) VALUES ('F','01','01','2','0',?,?,'')", No(3), No(5));
            Form f = Ui.OpenFromMenu("mnuDistrHrs", "frmDistrHrs");
            Ui.Click(f, "btnPrint");
            Form report = Ui.Open("frmReport").Single();
            Assert.Equal("عربي - فرنسي", Ui.Find<ListView>(report, "lvParameters").Items["psELAN_D"].SubItems[1].Text);
            DataGridView rows = Ui.Find<DataGridView>(report, "dgv_DataSet1");
            // One report row for each class of the selected stream, identified by grade and
            // section.
            Assert.Equal(new[] { "0100", "0101" }, rows.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["StrAA_ABNUMB"].Value).ToArray());
            // Column names carry the position: D0H3 is day 0, hour 3.
            Assert.Equal("Rita Haddad", rows.Rows[0].Cells["StrADNAME_D0H3"].Value);
            Assert.Equal("Mathematics", rows.Rows[0].Cells["StrAENAME_D0H3"].Value);
            Assert.Equal("Music", rows.Rows[1].Cells["StrAENAME_D2H0"].Value);
        }

        [Fact]
        public void Freeze_keeps_the_grade_and_section_a_click_would_change_and_after_unfreezing_another_grade_can_be_chosen()
        {
            SchoolData();
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACABNM,ACNOAB,ACCNAM) VALUES ('F','03','00','','','')");
            Form f = Ui.OpenFromMenu("mnuDistrHrs", "frmDistrHrs");
            RadioButton grade1 = Ui.Find<RadioButton>(f, "rdClas_01"), grade3 = Ui.Find<RadioButton>(f, "rdClas_03");
            RadioButton sectionA = Ui.Find<RadioButton>(f, "rdGrp_00"), sectionB = Ui.Find<RadioButton>(f, "rdGrp_01");
            // While frozen, clicking other grades and sections must not change the selection.
            Ui.Click(f, "butFreeze00");
            foreach (RadioButton rd in new[] { grade3, sectionB, grade1, sectionA })
                rd.PerformClick();
            Application.DoEvents();
            Assert.Equal(new[] { true, false, true, false }, new[] { grade1, grade3, sectionA, sectionB }.Select(rd => rd.Checked));
            // The group boxes' Tag values hold the selected grade and section.
            Assert.Equal("01 00", Ui.Find<GroupBox>(f, "grp00_AANUMBs").Tag + " " + Ui.Find<GroupBox>(f, "grp00_ABNUMBs").Tag);
            // After the second click on the freeze button, a grade click takes effect again.
            Ui.Click(f, "butFreeze00");
            grade3.PerformClick();
            Application.DoEvents();
            Assert.Equal(new[] { false, true }, new[] { grade1, grade3 }.Select(rd => rd.Checked));
            Assert.Equal("03 00", Ui.Find<GroupBox>(f, "grp00_AANUMBs").Tag + " " + Ui.Find<GroupBox>(f, "grp00_ABNUMBs").Tag);
        }
    }
}
