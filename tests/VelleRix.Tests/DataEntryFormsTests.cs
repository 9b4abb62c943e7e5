/*
 * Drives four forms of the main window's Data menu through their controls and checks what each
 * save writes, reading the tables back with plain SQL. xUnit builds a new instance for each test,
 * so TestDb.Make runs before every test and Ui.CloseAll after it. Open closes any form of the same
 * name before opening it from the menu, so a reopened form reloads from the database. The helpers
 * turn grid cells, list ticks and query rows into joined strings, so each expectation is a single
 * string compare.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelleRix.Tests
{
    /// <summary>
    /// Subjects (frmCourses), class sections (frmClasGroups), teachers' hours per section
    /// (frmTeacherHrs) and floors (frmFloors), opened from the main window's menu.
    /// </summary>
    public class DataEntryFormsTests : IDisposable
    {

        public DataEntryFormsTests()
        {
            TestDb.Make();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>Opens the form from the Data menu, closing an open one first so that it loads again.</summary>
        private static Form Open(string item, string name)
        {
            // Without closing the open form first, the menu could leave the test looking at the
            // old form's state instead of what a fresh load reads back.
            foreach (Form f in Ui.Open(name))
                f.Close();
            return Ui.OpenFromMenu(item, name);
        }

        private static void Type(DataGridView g, int row, int col, string text)
        {
            // Setting CurrentCell first makes BeginEdit open the editor on that cell; EndEdit then
            // commits the editor's text as the cell value.
            g.CurrentCell = g.Rows[row].Cells[col];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.EndEdit();
            // Lets queued events, such as the grid's handling of the committed edit, run before
            // the test reads the grid or clicks.
            Application.DoEvents();
        }

        private static string Column(DataGridView g, int col)
        {
            // Every row is included, the grid's new line too, which is why expectations end in a
            // comma, as in "Physics,Maths,"; an empty cell gives "".
            return string.Join(",", g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)));
        }

        private static string Checked(CheckedListBox l)
        {
            // CheckedIndices comes in ascending order, so two ticked first items read "0,1" and
            // none reads "".
            return string.Join(",", l.CheckedIndices.Cast<int>());
        }

        private static string Items(CheckedListBox l)
        {
            // GetItemText gives each item's text as the list shows it, e.g. "Grade 3 B,Grade 3 A".
            return string.Join(",", l.Items.Cast<object>().Select(l.GetItemText));
        }

        private static string Rows(string sql)
        {
            // Each call opens its own connection and reads straight from the tables, not through
            // the form.
            using (var cn = TestDb.Open())
            using (var cmd = cn.CreateCommand())
            {
                cmd.CommandText = sql;
                using (var r = cmd.ExecuteReader())
                {
                    var rows = new System.Collections.Generic.List<string>();
                    while (r.Read())
                        rows.Add(string.Join(" ", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i)))));
                    return string.Join("|", rows);
                }
            }
        }

        [Fact]
        public void Subjects_typed_on_the_new_line_are_saved_and_keep_the_order_moved_up_when_reopened()
        {
            Form f = Open("mnuCourses", "frmCourses");
            DataGridView g = Ui.Find<DataGridView>(f, "DGV00");
            Type(g, 0, 0, "Maths");
            Type(g, 0, 1, "MA");
            Type(g, 1, 0, "Physics");
            Type(g, 1, 1, "PH");
            // Expects exactly one answered prompt, the text "Confirm ? ".
            Assert.Equal(new[] { "Confirm ? " }, Ui.Answer(() => Ui.Click(f, "butSave")));
            // Numbers follow the typed order, ten digits for AENUMB and five for AEPRIO: the first
            // line gets 0000000001 and 00001.
            Assert.Equal("0000000001 Maths MA 00001|0000000002 Physics PH 00002", Rows("SELECT AENUMB,AENAME,AESHRT,AEPRIO FROM CSAEPT ORDER BY AENUMB"));

            g.CurrentCell = g.Rows[1].Cells[0];
            // Moving Physics up and saving changes the priorities only: Physics keeps number
            // 0000000002 but gets priority 00001.
            Ui.Click(f, "butUp00");
            Ui.Answer(() => Ui.Click(f, "butSave"));
            g = Ui.Find<DataGridView>(Open("mnuCourses", "frmCourses"), "DGV00");
            Assert.Equal("Physics,Maths,", Column(g, 0));
            Assert.Equal("0000000002 00001|0000000001 00002", Rows("SELECT AENUMB,AEPRIO FROM CSAEPT ORDER BY AEPRIO"));
        }

        [Fact]
        public void Subjects_up_and_down_never_move_a_subject_onto_the_new_line_that_save_skips()
        {
            // The rows exist before the form opens, so its load shows them as rows 0 and 1, with
            // the new line as row 2.
            TestDb.Sql("INSERT INTO CSAEPT (AENUMB,AENAME,AESHRT,AEPRIO) VALUES ('0000000001','Maths','MA','00001')");
            TestDb.Sql("INSERT INTO CSAEPT (AENUMB,AENAME,AESHRT,AEPRIO) VALUES ('0000000002','Chem','CH','00002')");
            Form f = Open("mnuCourses", "frmCourses");
            DataGridView g = Ui.Find<DataGridView>(f, "DGV00");
            Type(g, 1, 0, "Chemistry");
            g.CurrentCell = g.Rows[1].Cells[0];
            // Down on the last saved row and Up on the new line both leave the order unchanged;
            // only the rename of row 1 reaches the table.
            Ui.Click(f, "butDown00");
            Assert.Equal("Maths,Chemistry,", Column(g, 0));
            g.CurrentCell = g.Rows[2].Cells[0];
            Ui.Click(f, "butUp00");
            Assert.Equal("Maths,Chemistry,", Column(g, 0));
            Ui.Answer(() => Ui.Click(f, "butSave"));
            Assert.Equal("Chemistry", TestDb.Sql("SELECT AENAME FROM CSAEPT WHERE AENUMB='0000000002'"));
        }

        [Fact]
        public void Class_sections_ticked_per_stream_are_saved_and_ticked_again_when_reopened()
        {
            Form f = Open("mnuClasGroups", "frmClasGroups");
            JCS.ToggleSwitch sw = Ui.Find<JCS.ToggleSwitch>(f, "SwELAN");
            // Selects the radio button whose group holds the grade 03 lists used here.
            Ui.Find<RadioButton>(f, "rb00_Pri").PerformClick();
            // Ticking the second section ticks the first one too.
            Ui.Find<CheckedListBox>(f, "chklst_03_F").SetItemChecked(1, true);
            Assert.Equal(new[] { "Confirm ? " }, Ui.Answer(() => Ui.Click(f, "butSave")));
            // With the switch off, the E lists are used; the later query shows the second save
            // adds E 03 00 and keeps both F rows.
            sw.Checked = false;
            Ui.Find<CheckedListBox>(f, "chklst_03_E").SetItemChecked(0, true);
            Ui.Answer(() => Ui.Click(f, "butSave"));
            Assert.Equal("E 03 00|F 03 00|F 03 01", Rows("SELECT ACELAN,ACAANB,ACABNB FROM CSACPT ORDER BY ACELAN,ACABNB"));

            f = Open("mnuClasGroups", "frmClasGroups");
            Ui.Find<RadioButton>(f, "rb00_Pri").PerformClick();
            // Reopened, each stream's ticks come back from CSACPT.
            Assert.Equal("0,1", Checked(Ui.Find<CheckedListBox>(f, "chklst_03_F")));
            Ui.Find<JCS.ToggleSwitch>(f, "SwELAN").Checked = false;
            Assert.Equal("tbcPri_E", Ui.Find<TabControl>(f, "tbc").SelectedTab.Name);
            Assert.Equal("0", Checked(Ui.Find<CheckedListBox>(f, "chklst_03_E")));
        }

        [Fact]
        public void Class_sections_unticked_are_deleted_with_their_hours_and_the_higher_sections_go_with_them()
        {
            // Three SB sections in stream F, with hours on section 02 and a lesson on section 01.
            foreach (string ab in new[] { "00", "01", "02" })
                TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB) VALUES ('F','SB',?)", ab);
            TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F','0000000001','SB','02','0000000001','3')");
            TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK) VALUES ('F','SB','01','0','0','0000000001','0000000001','')");
            Form f = Open("mnuClasGroups", "frmClasGroups");
            Ui.Find<RadioButton>(f, "rb00_HS").PerformClick();
            CheckedListBox l = Ui.Find<CheckedListBox>(f, "chklst_SB_F");
            Assert.Equal("0,1,2", Checked(l));
            // Unticking section 01 also unticks 02, so only index 0 stays ticked.
            l.SetItemChecked(1, false);
            Assert.Equal("0", Checked(l));
            Ui.Answer(() => Ui.Click(f, "butSave"));
            Assert.Equal("F SB 00", Rows("SELECT ACELAN,ACAANB,ACABNB FROM CSACPT"));
            // Saving removes sections 01 and 02 together with the CSAHPT and CSAOPT rows that
            // refer to them, leaving both tables empty.
            Assert.Equal(0, Convert.ToInt32(TestDb.Sql("SELECT COUNT(*) FROM CSAHPT")) + Convert.ToInt32(TestDb.Sql("SELECT COUNT(*) FROM CSAOPT")));
        }

        /// <summary>Teacher 1 (main subject 1, linked to subject 2) and the sections F 01 A, F 01 B and E 02 A.</summary>
        private static void TeacherData()
        {
            // The teacher's main subject is 1 and CSAJPT links subject 2, so the hours grid shows
            // columns for Maths and Arabic but not Science.
            TestDb.Sql("INSERT INTO CSADPT (ADNUMB,ADNAME,ADFATH,ADLAST,ADAENB,ADNACT) VALUES ('0000000001','Rita','','Haddad','0000000001','')");
            foreach (string s in new[] { "1 Maths", "2 Arabic", "3 Science" })
                TestDb.Sql("INSERT INTO CSAEPT (AENUMB,AENAME,AEPRIO) VALUES (?,?,?)", "000000000" + s[0], s.Substring(2), "00" + s[0]);
            TestDb.Sql("INSERT INTO CSAJPT (AJADNB,AJAENB) VALUES ('0000000001','0000000002')");
            foreach (string c in new[] { "F 01 00", "F 01 01", "E 02 00" })
                TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB) VALUES (?,?,?)", c.Split(' '));
        }

        [Fact]
        public void Teachers_hours_per_section_are_saved_changed_and_cleared_with_their_lessons()
        {
            TeacherData();
            Form f = Open("mnuTeacherHrs", "frmTeacherHrs");
            DataGridView g = Ui.Find<DataGridView>(f, "DGV");
            // The grid opens on stream F, so only its two grade 1 sections appear.
            Assert.Equal("Grade 1,Grade 1", Column(g, 0));
            Assert.Equal("Grade,Section,Maths,Arabic", string.Join(",", g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText)));
            // Column 4 is Maths (subject 1) and column 5 is Arabic (subject 2), as the saved
            // AHAENB values show.
            Type(g, 0, 4, "5");
            Type(g, 1, 5, "3");
            // Answering Cancel to the prompt saves nothing.
            Ui.Answer(() => Ui.Click(f, "butSave"), DialogResult.Cancel);
            Assert.Equal("", Rows("SELECT AHELAN FROM CSAHPT"));
            Ui.Answer(() => Ui.Click(f, "butSave"));
            Assert.Equal("F 0000000001 01 00 0000000001 5|F 0000000001 01 01 0000000002 3",
                Rows("SELECT AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB FROM CSAHPT ORDER BY AHABNB"));

            foreach (string l in new[] { "00 0000000001", "01 0000000002" })
                TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB) VALUES ('F','01',?,'0','0','0000000001',?)", l.Split(' '));
            // Clearing the Maths hours of section 00 removes its hours row and its lesson, while
            // section 01's lesson stays after its hours change to 4.
            Type(g, 0, 4, "");
            Type(g, 1, 5, "4");
            Ui.Answer(() => Ui.Click(f, "butSave"));
            Assert.Equal("01 0000000002 4", Rows("SELECT AHABNB,AHAENB,AHHRSB FROM CSAHPT"));
            Assert.Equal("01 0000000002", Rows("SELECT AOABNB,AOAENB FROM CSAOPT"));
            g = Ui.Find<DataGridView>(Open("mnuTeacherHrs", "frmTeacherHrs"), "DGV");
            Assert.Equal(",4", Column(g, 5));
        }

        [Fact]
        public void Teachers_hours_per_section_keep_each_stream_apart_and_show_a_subject_that_already_has_hours()
        {
            TeacherData();
            // Subject 3 is neither the main nor a linked subject, yet having hours in stream E
            // gives it column 6 there and not in F.
            TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('E','0000000001','02','00','0000000003','2')");
            Form f = Open("mnuTeacherHrs", "frmTeacherHrs");
            DataGridView g = Ui.Find<DataGridView>(f, "DGV");
            Assert.Equal(",", Column(g, 6));
            Ui.Find<JCS.ToggleSwitch>(f, "SwELAN").Checked = false;
            Assert.Equal("Grade 2", Column(g, 0));
            Assert.Equal("2", Column(g, 6));
            Type(g, 0, 4, "1");
            Ui.Answer(() => Ui.Click(f, "butSave"));
            // Saving in E adds the Maths hours and keeps the existing subject 3 row.
            Assert.Equal("E 0000000001 1|E 0000000003 2", Rows("SELECT AHELAN,AHAENB,AHHRSB FROM CSAHPT ORDER BY AHAENB"));
        }

        [Fact]
        public void Floors_are_added_with_the_next_number_renamed_moved_and_deleted_from_the_list()
        {
            Form f = Open("mnuFloors", "frmFloors");
            DataGridView g = Ui.Find<DataGridView>(f, "DGV00");
            foreach (string name in new[] { "First", "Second", "Third" })
            {
                Ui.Click(f, "butNew00");
                Ui.Find<TextBox>(f, "txtATNAME01").Text = name;
                Assert.Equal(new[] { "Confirm ? " }, Ui.Answer(() => Ui.Click(f, "butSave01")));
            }
            // Each floor gets the next ATIDBB and the next ATPRIO: 1, 2, 3.
            Assert.Equal("1 First 1|2 Second 2|3 Third 3", Rows("SELECT ATIDBB,ATNAME,ATPRIO FROM CSATPT ORDER BY ATIDBB"));

            g.CurrentCell = g.Rows[2].Cells[0];
            // Up on Third gives First, Third, Second; renaming row 0 then gives Ground, Third,
            // Second.
            Ui.Click(f, "butUP");
            g.CurrentCell = g.Rows[0].Cells[0];
            Ui.Click(f, "butUpd00");
            Ui.Find<TextBox>(f, "txtATNAME01").Text = "Ground";
            Ui.Answer(() => Ui.Click(f, "butSave01"));
            Assert.Equal("Ground,Third,Second", Column(g, 0));

            g.CurrentCell = g.Rows[1].Cells[0];
            Ui.Click(f, "butUpd00");
            // Deleting Third returns to the list tab and removes it both from the grid and, as the
            // reopen shows, from the table.
            Ui.Answer(() => Ui.Click(f, "butDel01"));
            Assert.Equal("tbc00", Ui.Find<TabControl>(f, "tbc").SelectedTab.Name);
            Assert.Equal("Ground,Second", Column(g, 0));
            g = Ui.Find<DataGridView>(Open("mnuFloors", "frmFloors"), "DGV00");
            Assert.Equal("Ground,Second", Column(g, 0));
        }

        [Fact]
        public void Floors_hold_the_sections_allocated_to_them_and_offer_them_to_no_other_floor()
        {
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB) VALUES ('F','03','00')");
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB) VALUES ('F','03','01')");
            cls_Static.Check_Data_TF();
            TestDb.Sql("INSERT INTO CSATPT (ATIDBB,ATNAME,ATPRIO) VALUES (1,'First',1)");
            TestDb.Sql("INSERT INTO CSATPT (ATIDBB,ATNAME,ATPRIO) VALUES (2,'Second',2)");
            Form f = Open("mnuFloors", "frmFloors");
            Ui.Click(f, "butAllocate00");
            ComboBox floors = Ui.Find<ComboBox>(f, "combFloors02");
            CheckedListBox l = Ui.Find<CheckedListBox>(f, "chkATNUMBs01_F");
            Assert.Equal("First", floors.Text);
            // Ticks item 1, section 01 of grade 3, for the first floor before switching to the
            // second floor.
            l.SetItemChecked(1, true);
            floors.SelectedIndex = 1;
            // A section ticked for one floor is not offered to another, so the second floor lists
            // only Grade 3 A.
            Assert.Equal("Grade 3 A", Items(l));
            Assert.Equal(new[] { "Confirm ? " }, Ui.Answer(() => Ui.Click(f, "butSave02")));
            // The save writes the first floor's tick even though the second floor is selected.
            Assert.Equal("1 1 F 03 01", Rows("SELECT AUIDBB,AUATID,AUELAN,AUAANB,AUABNB FROM CSAUPT"));

            f = Open("mnuFloors", "frmFloors");
            Ui.Click(f, "butAllocate00");
            l = Ui.Find<CheckedListBox>(f, "chkATNUMBs01_F");
            // On reopening, the first floor lists its own section first, already ticked.
            Assert.Equal("Grade 3 B,Grade 3 A", Items(l));
            Assert.Equal("0", Checked(l));

            // Deleting the floor frees its section.
            f = Open("mnuFloors", "frmFloors");
            // Edits the current row, the first floor, whose deletion also removes its CSAUPT row.
            Ui.Click(f, "butUpd00");
            Ui.Answer(() => Ui.Click(f, "butDel01"));
            Assert.Equal("", Rows("SELECT AUATID FROM CSAUPT"));
        }
    }
}
