/*
 * Exercises the schedule forms for periods of the day, teacher and class unavailability, and the
 * hours check. Each form is opened through the main menu, on new databases for each test. Grid
 * clicks go through reflection: CellClick raises the grid's cell click directly, while MouseClick
 * sends press, release and click at the cell's centre so that the grid's own handling also runs.
 * Results are read back through Sql, which turns the scalar into text. Forms are reopened to check
 * that saved values show again.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VelleRix.Tests
{
    /// <summary>Periods of the day, teacher and class unavailability and the hours check, opened from the main menu.</summary>
    public class TimesFormsTests : IDisposable
    {

        public TimesFormsTests()
        {
            TestDb.Make();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }


        /// <summary>A user's click on a cell of the grid.</summary>
        private static void CellClick(DataGridView grid, int col, int row)
        {
            // OnCellClick is protected, so it is reached by reflection; it raises the form's
            // CellClick handlers without a real mouse press.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) });
            // Lets messages queued by the handlers run before the test reads the grid.
            Application.DoEvents();
        }

        /// <summary>A user's click with the mouse on a cell: the grid's own handling of the press comes first.</summary>
        private static void MouseClick(DataGridView grid, int col, int row)
        {
            System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(col, row, false);
            // The point is the centre of the displayed cell in grid coordinates: one left click
            // with no wheel delta.
            MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { m });
            Application.DoEvents();
        }

        private static void AddTeacher(string number, string name, string note)
        {
            // The note goes in ADWSRM; the father's and last names are F and L, and the teacher
            // has no subject.
            TestDb.Sql("INSERT INTO CSADPT (ADNUMB,ADNAME,ADFATH,ADLAST,ADSHRT,ADAENB,ADNACT,ADPHON,ADWSRM) VALUES (?,?,'F','L','','','','',?)",
                number, name, note);
        }

        private static string Sql(string sql)
        {
            // Convert.ToString gives an empty string for a null or DBNull result, so an emptied
            // column compares equal to "".
            return Convert.ToString(TestDb.Sql(sql));
        }

        [Fact]
        public void Periods_of_the_day_are_saved_as_fourteen_rows_shown_again_and_updated()
        {
            Form f = Ui.OpenFromMenu("mnuHours", "frmHours");
            DateTimePicker start = Ui.Find<DateTimePicker>(f, "dtpAPSTIM_H00");
            // Moving the first period's start back an hour stores 0800, so the form's default
            // start is 09:00.
            start.Value = start.Value.AddHours(-1);
            Ui.Find<CheckBox>(f, "chkAPHRBR_B00").Checked = true;
            DateTimePicker last = Ui.Find<DateTimePicker>(f, "dtpAPETIM_H07");
            last.Value = last.Value.AddMinutes(-10);
            Assert.Equal(new[] { "Confirm ? " }, Ui.Answer(() => Ui.Click(f, "butSave00")));
            // Each of the 14 rows has a number and a type, H for a period or B for a break, with
            // its length in minutes in APMMNU.
            Assert.Equal("14", Sql("SELECT COUNT(*) FROM CSAPPT"));
            Assert.Equal("0800", Sql("SELECT APSTIM FROM CSAPPT WHERE APNUMB='01' AND APTYPE='H'"));
            // Period 01 keeps its 60 minutes and the checked first break takes 30. The last
            // period, shortened by ten minutes, has 50.
            Assert.Equal("60", Sql("SELECT APMMNU FROM CSAPPT WHERE APNUMB='01'"));
            Assert.Equal("30", Sql("SELECT APMMNU FROM CSAPPT WHERE APNUMB='02' AND APTYPE='B'"));
            Assert.Equal("50", Sql("SELECT APMMNU FROM CSAPPT WHERE APNUMB='14'"));

            f = Ui.OpenFromMenu("mnuHours", "frmHours");
            Assert.Equal("08:00", Ui.Find<DateTimePicker>(f, "dtpAPSTIM_H00").Value.ToString("HH:mm"));
            Assert.True(Ui.Find<CheckBox>(f, "chkAPHRBR_B00").Checked);
            // The second period starts after 60 minutes of period one and 30 of the break: 08:00 +
            // 1:00 + 0:30 = 09:30.
            Assert.Equal("09:30 AM", Ui.Find<TextBox>(f, "txtAPSTIM_H01").Text);
            Assert.Equal("16:20", Ui.Find<DateTimePicker>(f, "dtpAPETIM_H07").Value.ToString("HH:mm"));
            Ui.Find<CheckBox>(f, "chkAPHRBR_B00").Checked = false;
            Ui.Answer(() => Ui.Click(f, "butSave00"));
            // Unchecking the break still keeps 14 rows, but the break's minutes are emptied.
            Assert.Equal("14", Sql("SELECT COUNT(*) FROM CSAPPT"));
            Assert.Equal("", Sql("SELECT APMMNU FROM CSAPPT WHERE APNUMB='02'"));
        }

        [Fact]
        public void Teacher_unavailability_marks_a_slot_saves_it_shows_it_again_and_clears_it()
        {
            AddTeacher("0000000001", "Rita", "");
            Form f = Ui.OpenFromMenu("mnuTeacherXs", "frmXs_V2");
            DataGridView grid = Ui.Find<DataGridView>(f, "DGV");
            // Columns are days and rows are periods: cell (2, 3) is stored with ANDAYB 2 and
            // ANHOUR 3.
            CellClick(grid, 2, 3);
            Assert.Equal("X", grid.Rows[3].Cells[2].Value);
            Assert.Equal("1", Ui.Find<TextBox>(f, "txtTXs").Text);
            Ui.Answer(() => Ui.Click(f, "butSave"));
            Assert.Equal("X", Sql("SELECT ANXSBB FROM CSANPT WHERE ANADNB='0000000001' AND ANDAYB='2' AND ANHOUR='3'"));
            f.Close();

            f = Ui.OpenFromMenu("mnuTeacherXs", "frmXs_V2");
            Assert.Equal("X", Ui.Find<DataGridView>(f, "DGV").Rows[3].Cells[2].Value);
            Ui.Click(f, "btnXs");
            // btnXs marks all 40 slots, leaving no available slot, which shows as an empty box
            // rather than 0.
            Assert.Equal(new[] { "40", "" }, new[] { "txtTXs", "txtTAvail" }.Select(t => Ui.Find<TextBox>(f, t).Text));
            Ui.Click(f, "btnClear");
            Assert.Equal(new[] { "", "40" }, new[] { "txtTXs", "txtTAvail" }.Select(t => Ui.Find<TextBox>(f, t).Text));
            Ui.Answer(() => Ui.Click(f, "butSave"));
            // Cleared slots are saved as no rows at all.
            Assert.Equal("0", Sql("SELECT COUNT(*) FROM CSANPT"));
        }

        [Fact]
        public void Teacher_unavailability_keeps_a_break_mark_apart_from_the_period_and_each_teacher_keeps_his_note()
        {
            AddTeacher("0000000001", "Adam", "noteA");
            AddTeacher("0000000002", "Bob", "noteB");
            // A 30-minute break numbered 02 follows the first period, so grid row 1 is a break
            // row.
            TestDb.Sql("INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU) VALUES ('02','B','00','','30')");
            Form f = Ui.OpenFromMenu("mnuTeacherXs", "frmXs_V2");
            DataGridView list = Ui.Find<DataGridView>(f, "DGVList");
            DataGridView grid = Ui.Find<DataGridView>(f, "DGV");
            // Moving between teachers in the list loads each one's note, and switching back must
            // not carry Bob's note over to Adam.
            list.CurrentCell = list.Rows[1].Cells[0];
            Assert.Equal("noteB", Ui.Find<TextBox>(f, "txtABWSRM").Text);
            list.CurrentCell = list.Rows[0].Cells[0];
            Assert.Equal("B", grid.Rows[1].Cells[5].Value);
            // The second mark type puts M instead of X. Clicking row 1 on day 0 marks the break
            // after the first period.
            Ui.Find<RadioButton>(f, "rdTyp02").Checked = true;
            CellClick(grid, 0, 1);
            Ui.Answer(() => Ui.Click(f, "butSave"));
            // The break mark goes to CSAQPT under hour 0, the period before it, and nothing is
            // written to CSANPT.
            Assert.Equal("M", Sql("SELECT AQMSBB FROM CSAQPT WHERE AQADNB='0000000001' AND AQDAYB='0' AND AQHOUR='0'"));
            Assert.Equal("0", Sql("SELECT COUNT(*) FROM CSANPT"));
            Assert.Equal("noteA", Sql("SELECT ADWSRM FROM CSADPT WHERE ADNUMB='0000000001'"));
            Assert.Equal("noteB", Sql("SELECT ADWSRM FROM CSADPT WHERE ADNUMB='0000000002'"));
            f.Close();

            grid = Ui.Find<DataGridView>(Ui.OpenFromMenu("mnuTeacherXs", "frmXs_V2"), "DGV");
            Assert.Equal("M", grid.Rows[1].Cells[0].Value);
            // On reopening, the mark shows on the break row only; the period row above it stays
            // empty.
            Assert.Equal("", grid.Rows[0].Cells[0].Value);
        }

        [Fact]
        public void Class_unavailability_marks_a_slot_saves_it_shows_it_again_and_clears_it()
        {
            // With no section yet, Clear and Save have nothing to work on.
            Form f = Ui.OpenFromMenu("mnuClassXs", "frmClassXs");
            Ui.Click(f, "btnClear");
            Ui.Answer(() => Ui.Click(f, "butSave"));
            f.Close();
            // A section with an empty name in grade 01 is shown as Grade 1 A.
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACABNM) VALUES ('E','01','00','')");
            f = Ui.OpenFromMenu("mnuClassXs", "frmClassXs");
            Assert.Equal("Grade 1 A", Ui.Find<TextBox>(f, "txtAA_ABNAME00").Text);
            DataGridView grid = Ui.Find<DataGridView>(f, "DGV");
            CellClick(grid, 1, 2);
            Assert.Equal("1", Ui.Find<TextBox>(f, "txtTXs").Text);
            Ui.Answer(() => Ui.Click(f, "butSave"));
            // Column 1, row 2 is stored as day 1, hour 2 in CSAMPT for that section.
            Assert.Equal("X", Sql("SELECT AMXSBB FROM CSAMPT WHERE AMELAN='E' AND AMAANB='01' AND AMABNB='00' AND AMDAYB='1' AND AMHOUR='2'"));
            f.Close();

            f = Ui.OpenFromMenu("mnuClassXs", "frmClassXs");
            grid = Ui.Find<DataGridView>(f, "DGV");
            Assert.Equal("X", grid.Rows[2].Cells[1].Value);
            // The first click on the cell that is current on opening (Monday, 1st period).
            MouseClick(grid, 0, 0);
            Assert.Equal("X", grid.Rows[0].Cells[0].Value);
            // The mouse click marks the cell at once, raising the count from 1 to 2.
            Assert.Equal("2", Ui.Find<TextBox>(f, "txtTXs").Text);
            Ui.Click(f, "btnXs");
            // Marking all gives 40 total and 40 marked hours, with none left available.
            Assert.Equal(new[] { "40", "40", "" }, new[] { "txtTTLHrs", "txtTXs", "txtTAvail" }.Select(t => Ui.Find<TextBox>(f, t).Text));
            Ui.Click(f, "btnClear");
            Assert.Equal(new[] { "", "40" }, new[] { "txtTXs", "txtTAvail" }.Select(t => Ui.Find<TextBox>(f, t).Text));
            Ui.Answer(() => Ui.Click(f, "butSave"));
            // Saving the cleared grid leaves no CSAMPT row.
            Assert.Equal("0", Sql("SELECT COUNT(*) FROM CSAMPT"));
        }

        [Fact]
        public void Check_hours_shows_on_opening_the_hours_required_remaining_and_placed()
        {
            AddTeacher("0000000001", "Rita", "");
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACABNM) VALUES ('F','01','00','')");
            TestDb.Sql("INSERT INTO CSAEPT (AENUMB,AENAME,AEPRIO) VALUES ('0000000001','Maths','01')");
            // Grade 01 needs three hours of Maths, Rita is given all three in section 00, and one
            // of them is placed in the timetable.
            TestDb.Sql("INSERT INTO CSAFPT (AFELAN,AFAANB,AFAENB,AFHRSB,AFPRIO) VALUES ('F','01','0000000001','3','01')");
            TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F','0000000001','01','00','0000000001','3')");
            TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK) VALUES ('F','01','00','0','0','0000000001','0000000001','')");
            Form f = Ui.OpenFromMenu("mnuCheckHrs", "frmCheckHrs");
            DataGridViewRow row = Assert.Single(Ui.Find<DataGridView>(f, "DGV00").Rows.Cast<DataGridViewRow>());
            // Columns 2 to 5 hold the subject, then the required, remaining and placed hours: 3
            // required, 3 − 1 = 2 remaining, and 1 placed.
            Assert.Equal(new object[] { "Maths", "3", "2", "1" },
                new[] { row.Cells[2].Value, row.Cells[3].Value, row.Cells[4].Value, row.Cells[5].Value });
        }
    }
}
