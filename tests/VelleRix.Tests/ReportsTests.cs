/*
 * Checks each Excel extract and report reachable from the reports window and the print-timetable
 * window against one small saved timetable. The constructor rebuilds the database and seeds that
 * timetable; each fact opens a window from the menu and clicks its buttons; Dispose then closes
 * all windows. Extracts are found as ExcelWindow forms among Application.OpenForms, and the Excel
 * helper counts them before and after a click. Assertions read cells by sheet, row and column,
 * report parameters, and cells of the report data grids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ExcelWindow = Microsoft.Office.Interop.Excel.ExcelWindow;

namespace VelleRix.Tests
{
    /// <summary>
    /// The reports window and the print-timetable window, opened from the main window's menu, on a
    /// small saved timetable: every Excel extract and every report they offer.
    /// </summary>
    public class ReportsTests : IDisposable
    {
        public ReportsTests()
        {
            TestDb.Make();
            SavedTimetable();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Two teachers, two subjects, class sections 01/A and 01/B (F) and 01/A (E), the teachers'
        /// hours, a saved timetable of three lessons and one online lesson, the 14 period rows that
        /// frmHours writes (8 hours of 45 minutes from 08:00, breaks of 15 and 10 minutes after the
        /// 2nd and the 5th hour) and one unavailability mark of Rita's (Tuesday, 4th hour).
        /// </summary>
        private static void SavedTimetable()
        {
            TestDb.Sql("INSERT INTO CSADPT (ADNUMB,ADNAME,ADFATH,ADLAST,ADSHRT,ADAENB,ADNACT,ADPHON) VALUES ('0000000001','Rita','','Haddad','','0000000001','','1234567')");
            TestDb.Sql("INSERT INTO CSADPT (ADNUMB,ADNAME,ADFATH,ADLAST,ADSHRT,ADAENB,ADNACT,ADPHON) VALUES ('0000000002','Sami','','Khoury','SK','0000000002','','7654321')");
            TestDb.Sql("INSERT INTO CSAEPT (AENUMB,AENAME,AESHRT,AEPRIO,AEPRI2) VALUES ('0000000001','Math','MA','1','1')");
            TestDb.Sql("INSERT INTO CSAEPT (AENUMB,AENAME,AESHRT,AEPRIO,AEPRI2) VALUES ('0000000002','Arabic','AR','2','2')");
            // Each section is stream, grade, section: F/01/00, F/01/01 and E/01/00.
            foreach (string[] c in new[] { new[] { "F", "01", "00" }, new[] { "F", "01", "01" }, new[] { "E", "01", "00" } })
                TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACABNM,ACNOAB) VALUES (?,?,?,'','')", c[0], c[1], c[2]);
            Hours("F", "0000000001", "00", "0000000001", "5");
            Hours("F", "0000000002", "01", "0000000002", "4");
            Hours("E", "0000000001", "00", "0000000001", "3");
            // The saved lessons are day 0 hour 0 for F 00, day 2 hour 3 for F 01 and day 4 hour 7
            // for E 00. The CSASPT row is F 00, day 1 hour 2.
            Lesson("CSAOPT", "F", "00", "0", "0", "0000000001", "0000000001");
            Lesson("CSAOPT", "F", "01", "2", "3", "0000000002", "0000000002");
            Lesson("CSAOPT", "E", "00", "4", "7", "0000000001", "0000000001");
            Lesson("CSASPT", "F", "00", "1", "2", "0000000002", "0000000002");
            string[] breaks = { "0", "15", "0", "0", "10", "0" };
            // n numbers the rows 01 to 14 across both kinds: h = 0 writes H 01 and B 02, h = 1
            // writes H 03 and B 04 with 15 minutes, and h = 6 and 7 write H 13 and H 14 with no
            // break. Only the first hour has a start time, so later times add up as 8:00, 8:45,
            // 9:45 after the 15-minute break, and 12:10 for the 6th hour after the 10-minute one.
            for (int h = 0, n = 1; h < 8; h++)
            {
                TestDb.Sql("INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU) VALUES (?,'H',?,?,'45')", (n++).ToString("00"), h.ToString("00"), h == 0 ? "0800" : "");
                if (h < 6)
                    TestDb.Sql("INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU) VALUES (?,'B',?,'',?)", (n++).ToString("00"), h.ToString("00"), breaks[h]);
            }
            // The mark sits on day 1, hour index 3, which the extracts show under the second day's
            // 4th hour.
            TestDb.Sql("INSERT INTO CSANPT (ANADNB,ANDAYB,ANHOUR,ANXSBB) VALUES ('0000000001','1','3','A')");
        }

        private static void Hours(string elan, string teacher, string section, string subject, string hours)
        {
            TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES (?,?,'01',?,?,?)", elan, teacher, section, subject, hours);
        }

        private static void Lesson(string table, string elan, string section, string day, string hour, string teacher, string subject)
        {
            string p = table == "CSAOPT" ? "AO" : "AS";
            TestDb.Sql("INSERT INTO " + table + " (" + p + "ELAN," + p + "AANB," + p + "ABNB," + p + "DAYB," + p + "HOUR," + p + "ADNB," + p + "AENB," + p + "LOCK) VALUES (?,'01',?,?,?,?,?,'')",
                elan, section, day, hour, teacher, subject);
        }


        /// <summary>Clicks the button and gives the Excel window it opened.</summary>
        private static ExcelWindow Excel(Form f, string button)
        {
            // Counting before and after makes the helper fail if a click opens no window or
            // several.
            int before = Application.OpenForms.OfType<ExcelWindow>().Count();
            Ui.Click(f, button);
            List<ExcelWindow> windows = Application.OpenForms.OfType<ExcelWindow>().ToList();
            Assert.Equal(before + 1, windows.Count);
            return windows.Last();
        }

        private static string Cell(ExcelWindow w, int row, int col)
        {
            return w.CellText("Sheet1", row, col);
        }

        private static object Slot(Form report, string dataSet, int row, string column)
        {
            return Ui.Find<DataGridView>(report, "dgv_" + dataSet).Rows[row].Cells[column].Value;
        }

        [Fact]
        public void Reports_window_opens_the_print_teachers_and_marks_windows_once_each()
        {
            Form f = Ui.OpenFromMenu("mnuReportsAll", "frmReports");
            Ui.Click(f, "butPrintSchedule");
            Ui.Click(f, "butPrintSchedule");
            Assert.Single(Ui.Open("frmPrintSchedule"));
            Ui.Click(f, "butPrintWSHrsInput");
            Ui.Click(f, "butPrintWSHrsInput");
            Assert.Single(Ui.Open("frmTeachersSel"));
            Ui.Click(f, "butPrintWSHrs");
            Assert.Equal(2, Ui.Open("frmTeachersSel").Count);
            Ui.Click(f, "butPrintHandlingMarks");
            Assert.Single(Ui.Open("frmMarksAcceptions"));
        }

        [Fact]
        public void Presence_extracts_show_each_teachers_marks_and_free_times_under_the_right_day_and_hour()
        {
            Form f = Ui.OpenFromMenu("mnuReportsAll", "frmReports");
            ExcelWindow w = Excel(f, "butPrintTeachersPresence");
            Assert.Equal("VelleRix School", Cell(w, 2, 1));
            Assert.Equal("العام الدراسي 2026 - 2027", Cell(w, 2, 13));
            Assert.Equal("Rita Haddad", Cell(w, 5, 1));
            // Columns are 2 + 8 × day + hour index, so the mark at day 1, index 3 lands in column
            // 13.
            Assert.Equal("A", Cell(w, 5, 2 + 8 + 3));
            Assert.Equal("SK", Cell(w, 6, 1));

            // Free from 8:00 to the end of the 3rd hour, and from the 5th hour (after the
            // 15-minute break) to the end of the 8th (after the 10-minute one).
            w = Excel(f, "butPrintTeachersPresence_Hourly");
            // 10:30 and 11:15 bound the 4th hour, the slot of the mark, and 02:25 is 14:25, the
            // end of the 8th hour, in 12-hour form. Each range is written end first, and the
            // Monday column spans the whole day.
            Assert.Equal("10:30 - 08:00,02:25 - 11:15", Cell(w, 4, 3));
            Assert.Equal("02:25 - 08:00", Cell(w, 4, 2));

            int windows = Application.OpenForms.OfType<ExcelWindow>().Count();
            // Without a grade and section chosen, a message shows and no extract opens.
            Assert.Equal(new[] { "يجب انتقاء الصف والشعبة" }, Ui.Answer(() => Ui.Click(f, "butTeachersInClass")));
            Assert.Equal(windows, Application.OpenForms.OfType<ExcelWindow>().Count());
            Ui.Find<ComboBox>(f, "comb00_AANUMBs").SelectedValue = "01";
            Ui.Find<ComboBox>(f, "comb00_ABNUMBs").SelectedValue = "00";
            w = Excel(f, "butTeachersInClass");
            Assert.Equal("Grade 1 شعبة  A", Cell(w, 2, 1));
            // Each day takes 8 columns from column 2, so the days start at columns 2, 10, 18, 26
            // and 34.
            Assert.Equal(new[] { "الاثنين", "الثلاثاء", "الاربعاء", "الخميس", "Friday" }, new[] { 2, 10, 18, 26, 34 }.Select(c => Cell(w, 3, c)));
            // Hour numbers restart with each day: 1 in column 2, 8 in column 9, then 1 again in
            // column 10.
            Assert.Equal(new[] { "1", "8", "1" }, new[] { 2, 9, 10 }.Select(c => Cell(w, 4, c)));
            Assert.Equal("Rita Haddad", Cell(w, 5, 1));
            // The mark again lands in column 2 + 8 + 3 = 13.
            Assert.Equal("A", Cell(w, 5, 13));
        }

        [Fact]
        public void Weekly_attendance_sheets_put_each_saved_lesson_in_its_teachers_column_under_its_day_and_hour()
        {
            Form f = Ui.OpenFromMenu("mnuReportsAll", "frmReports");
            // Days of 8 hour rows and one row per break: Tuesday starts at row 14, its 4th hour
            // is row 18, Friday's 8th hour is row 53.
            ExcelWindow w = Excel(f, "butPrintWTeachAttend");
            Assert.Equal("الجدول الاسبوعي لدوام الاساتذة في VelleRix School (عربي - فرنسي)  للعام الدراسي 2026 - 2027", Cell(w, 1, 1));
            Assert.Equal(new[] { "Rita Haddad", "SK" }, new[] { Cell(w, 2, 3), Cell(w, 2, 4) });
            // Only breaks longer than zero minutes take a row, so each day is 10 rows: hours 1–2,
            // the 15-minute break, hours 3–5, the 10-minute break, then hours 6–8. Monday runs
            // from row 4, Wednesday's 4th hour is row 24 + 4 = 28, and each teacher has a column
            // from column 3.
            Assert.Equal("4 أ فرنسي", Cell(w, 4, 3));
            Assert.Equal("A", Cell(w, 18, 3));
            Assert.Equal("4 ب فرنسي", Cell(w, 28, 4));
            Assert.Equal("4 أ إنكليزي", Cell(w, 53, 3));

            // The second layout turns this around: one row per teacher from row 5, and 10 columns
            // a day from column 3. So Tuesday's 4th hour is column 13 + 4 = 17, Wednesday's is 23
            // + 4 = 27 and Friday's 8th is 43 + 9 = 52.
            w = Excel(f, "butPrintWTeachAttend02");
            Assert.Equal(new[] { "4 A", "A", "4 A" }, new[] { 3, 13 + 4, 43 + 9 }.Select(c => Cell(w, 5, c)));
            Assert.Equal("4 B", Cell(w, 6, 23 + 4));

            // Without the stream word the class labels get shorter, while the mark and the row
            // layout stay the same.
            Ui.Find<RadioButton>(f, "rbWithoutXs").Checked = true;
            w = Excel(f, "butPrintWTeachAttend");
            Assert.Equal("4 أ", Cell(w, 4, 3));
            Assert.Equal("A", Cell(w, 18, 3));
            Assert.Equal("4 ب", Cell(w, 28, 4));
            Assert.Equal(new[] { "Friday", "8", "p" }, new[] { Cell(w, 44, 1), Cell(w, 53, 2), Cell(w, 53, 3) });
        }

        [Fact]
        public void Phone_parents_staffing_and_class_teachers_sheets_list_the_saved_teachers_and_hours()
        {
            Form f = Ui.OpenFromMenu("mnuReportsAll", "frmReports");
            ExcelWindow w = Excel(f, "butPrintADPHON");
            Assert.Equal(new[] { "Rita Haddad", "01-234567" }, new[] { 2, 3 }.Select(c => w.CellText("ارقام هواتف الاساتذة", 6, c)));

            w = Excel(f, "butGuardian");
            // The marked slot is listed with its teacher, that teacher's subject, the day, and the
            // hour counted from 1, so index 3 shows as 4.
            Assert.Equal(new[] { "Rita Haddad", "Math", "الثلاثاء", "4", "✔", "" }, new[] { 1, 2, 3, 4, 5, 6 }.Select(c => Cell(w, 4, c)));

            w = Excel(f, "butDirasetAwda3");
            // Math has 5 hours in stream F and 3 in stream E; Arabic has 4 in F and none in E.
            Assert.Equal(new[] { "Math", "5", "3", "5", "3" }, new[] { 3, 4, 5, 7, 8 }.Select(c => Cell(w, 5, c)));
            Assert.Equal(new[] { "Arabic", "4", "0" }, new[] { 3, 4, 5 }.Select(c => Cell(w, 10, c)));

            w = Excel(f, "butExtractTeachAA_AE");
            // There is one sheet per stream, and each row gives grade, section letter, teacher,
            // subject and hours.
            Assert.Equal(new[] { "Grade 1", "B", "Sami Khoury", "Arabic", "4" }, new[] { 1, 2, 3, 4, 5 }.Select(c => w.CellText("عربي - فرنسي", 7, c)));
            Assert.Equal(new[] { "Rita Haddad", "3" }, new[] { 3, 5 }.Select(c => w.CellText("عربي - انكليزي", 5, c)));
        }

        [Fact]
        public void Class_timetable_reports_give_each_class_a_row_per_period_with_its_time_and_lessons()
        {
            Form f = Ui.OpenFromMenu("mnuReportsAll", "frmReports");
            Ui.Click(f, "butPrintDistrHrs");
            Form r = Ui.Open("frmReportSub").Single();
            Assert.Equal(new[] { "VelleRix School", "الصف", "Friday" }, new[] { Ui.Param(r, "psSchoolName"), Ui.Param(r, "psClasTeach"), Ui.Param(r, "psFriday") });
            // Each class gets two key rows: grade plus section, such as 0100, and that key with a
            // 2 appended. Each key row owns 8 period rows in DataSet2.
            Assert.Equal(new object[] { "0100", "01002", "0101", "01012" }, Enumerable.Range(0, 4).Select(i => Slot(r, "DataSet1", i, "StrAA_ABNUMB")));
            Assert.Equal(4 * 8, Ui.Find<DataGridView>(r, "dgv_DataSet2").RowCount);
            // Column suffixes are days. Row 0 is the first hour of 0100 and holds the day 0 lesson
            // with its short subject and the teacher's first name.
            Assert.Equal(new object[] { "8:00 - 8:45", "MA", "Rita" }, new[] { "StrTimeH_F", "StrAENAME00", "StrADNAME00" }.Select(c => Slot(r, "DataSet2", 0, c)));
            // A break's minutes and label ride on the row of the hour it follows, here the 2nd
            // hour.
            Assert.Equal(new object[] { "15 دقيقة ", "إستراحة أولى" }, new[] { "StrTimeB_mm", "StrDescB" }.Select(c => Slot(r, "DataSet2", 1, c)));
            // Row 8 + 2 is the 3rd hour of the 01002 block, whose day 1 column holds the CSASPT
            // lesson.
            Assert.Equal(new object[] { "9:45 - 10:30", "AR", "SK" }, new[] { "StrTimeH_F", "StrAENAME01", "StrADNAME01" }.Select(c => Slot(r, "DataSet2", 8 + 2, c)));
            Assert.Equal("13:40 - 14:25", Slot(r, "DataSet2", 7, "StrTimeH_F"));
            Assert.Equal("SK", Slot(r, "DataSet2", 16 + 3, "StrADNAME02"));

            Ui.Find<RadioButton>(f, "rbNewRP_Eng").Checked = true;
            Ui.Click(f, "butPrintDistrHrs");
            r = Ui.Open("frmReportSub").Last();
            Assert.Equal(new[] { "Class", "Monday" }, new[] { Ui.Param(r, "psClasTeach"), Ui.Param(r, "psMonday") });
            Assert.Equal(new object[] { "15 min", "1st Break" }, new[] { "StrTimeB_mm", "StrDescB" }.Select(c => Slot(r, "DataSet2", 1, c)));

            Ui.Find<RadioButton>(f, "rbOldRP").Checked = true;
            Ui.Click(f, "butPrintDistrHrs");
            r = Ui.Open("frmReport").Single();
            Assert.Equal("عربي - فرنسي", Ui.Param(r, "psELAN_D"));
            // The older layout has a row per class, with columns named D{day}H{hour} that use full
            // names; section B is the third row.
            Assert.Equal(new object[] { "Grade 1 شعبة A", "Rita Haddad", "Math" }, new[] { "StrAA_ABNAME", "StrADNAME_D0H0", "StrAENAME_D0H0" }.Select(c => Slot(r, "DataSet1", 0, c)));
            Assert.Equal(new object[] { "Grade 1 شعبة B", "Sami Khoury" }, new[] { "StrAA_ABNAME", "StrADNAME_D2H3" }.Select(c => Slot(r, "DataSet1", 2, c)));
        }

        [Fact]
        public void Print_timetable_layouts_put_each_saved_lesson_under_its_class_day_and_hour()
        {
            Form p = Ui.OpenFromMenu("mnuPrintSchedule", "frmPrintSchedule");
            // Stacked: days of 16 rows from row 3 (two rows an hour), one column a class.
            ExcelWindow w = Excel(p, "butExtract");
            // In the stacked layout, row 2 holds one class per column, starting at column 3.
            Assert.Equal(new[] { " VelleRix School", "2026 - 2027", "G1 A", "G1 B" }, new[] { Cell(w, 1, 1), Cell(w, 1, 5), Cell(w, 2, 3), Cell(w, 2, 4) });
            Assert.Equal(new[] { "Math", "Rita Haddad" }, new[] { Cell(w, 3, 3), Cell(w, 4, 3) });
            // Wednesday starts at row 3 + 2 × 16 = 35, so hour index 3 takes rows 35 + 6 and 35 +
            // 7, with the subject above the teacher.
            Assert.Equal(new[] { "Arabic", "SK" }, new[] { Cell(w, 35 + 6, 4), Cell(w, 35 + 7, 4) });
            // Friday starts at row 67, and the 8th hour's first row, 67 + 14, holds the hour
            // number in column 2.
            Assert.Equal("8", Cell(w, 67 + 14, 2));
            Ui.Find<CheckBox>(p, "chckOption").Checked = true;
            w = Excel(p, "butExtract");
            // With chckOption set, the hour column shows times: row 3 for the 1st hour, row 7 for
            // the 3rd and row 13 for the 6th.
            Assert.Equal(new[] { "8:00-8:45", "9:45-10:30", "12:10-12:55" }, new[] { Cell(w, 3, 2), Cell(w, 7, 2), Cell(w, 13, 2) });

            // Online: a column pair per class, the saved lesson left, the online one right.
            w = Excel(p, "butExtractOnline");
            // Day 1 starts at row 19, so the CSASPT lesson at hour index 2 goes to rows 23 and 24,
            // in the right column of section 00's pair.
            Assert.Equal(new[] { "MA", "Rita Haddad", "AR", "SK" }, new[] { Cell(w, 3, 3), Cell(w, 4, 3), Cell(w, 19 + 4, 4), Cell(w, 19 + 5, 4) });
            Assert.Equal("AR", Cell(w, 35 + 6, 5));
            Assert.Equal("9:45-10:30", Cell(w, 7, 2));

            // Side by side: days of 8 rows from row 3, subject and teacher in a column pair.
            Ui.Find<RadioButton>(p, "rbFormat2").Checked = true;
            w = Excel(p, "butExtract");
            // Wednesday starts at row 3 + 2 × 8 = 19, so its 4th hour is row 22; section 01's pair
            // is columns 5 and 6.
            Assert.Equal(new[] { "G1 B", "Arabic", "SK" }, new[] { Cell(w, 2, 5), Cell(w, 19 + 3, 5), Cell(w, 19 + 3, 6) });

            // Both streams of the secondary grades, a sheet a year: with none, the sheets still come.
            Ui.Find<CheckBox>(p, "chckTwoLang").Checked = true;
            Assert.Equal("الاثنين", Excel(p, "butExtract").CellText("أول ثانوي", 3, 1));
            // Adds one secondary section per stream, plus a stream E lesson on day 3 at hour index
            // 5.
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACABNM,ACNOAB) VALUES ('F','SB','00','','')");
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACABNM,ACNOAB) VALUES ('E','SB','00','','')");
            TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK) VALUES ('E','SB','00','3','5','0000000001','0000000001','')");
            w = Excel(p, "butExtract");
            // Day 3 starts at row 3 + 3 × 8 = 27, so hour index 5 is row 32; the stream E section
            // takes columns 5 and 6.
            Assert.Equal(new[] { "G10 A", "G10 A   إنكليزي ", "Math", "Rita Haddad" },
                new[] { w.CellText("أول ثانوي", 2, 3), w.CellText("أول ثانوي", 2, 5), w.CellText("أول ثانوي", 27 + 5, 5), w.CellText("أول ثانوي", 27 + 5, 6) });
        }

        [Fact]
        public void Print_timetable_report_gives_a_row_per_day_with_the_chosen_name_under_each_class_and_hour()
        {
            Form p = Ui.OpenFromMenu("mnuPrintSchedule", "frmPrintSchedule");
            Ui.Click(p, "butPrint00");
            Form r = Ui.Open("frmReport").Single();
            // Two class slots are filled and the third is empty.
            Assert.Equal(new[] { "VelleRix School", "4 A", "4 B", "" }, new[] { "psSchoolName", "psAA_AB00", "psAA_AB01", "psAA_AB02" }.Select(n => Ui.Param(r, n)));
            Assert.Equal(5, Ui.Find<DataGridView>(r, "dgv_DataSet1").RowCount);
            Assert.Equal(new object[] { "الاثنين", "Rita" }, new[] { "sDay", "sAB00H00" }.Select(c => Slot(r, "DataSet1", 0, c)));
            // Cells are named sAB{class}H{hour}. Row 2 is day 2, and section 01's hour index 3
            // holds the teacher's first name.
            Assert.Equal(new object[] { "الاربعاء", "Sami" }, new[] { "sDay", "sAB01H03" }.Select(c => Slot(r, "DataSet1", 2, c)));

            Ui.Find<RadioButton>(p, "rbAESHRT00").Checked = true;
            Ui.Click(p, "butPrint00");
            // With rbAESHRT00 set, the same cell gives the subject's short name.
            Assert.Equal("AR", Slot(Ui.Open("frmReport").Last(), "DataSet1", 2, "sAB01H03"));
        }
    }
}
