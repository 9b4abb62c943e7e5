/*
 * Drives the teachers' form and the marks acceptance sheet through the main window's menu. It
 * checks both the database rows they write and the Excel output they open. Each test starts on new
 * databases, runs cls_Static.Check_Data_TF, and adds two subjects: Maths (MA), numbered
 * 0000000001, and Physics (PH), numbered 0000000002. Teachers are added either through the form or
 * directly by AddTeacher. Exports are read from the newest ExcelWindow, and Dispose closes every
 * window so that each test begins with none open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace VelleRix.Tests
{
    /// <summary>The teachers' form and the marks acceptance sheet, opened from the main window's menu.</summary>
    public class TeacherFormsTests : IDisposable
    {
        /// <summary>
        /// The name of the sheet that the phone list export fills; CellText uses it to read cells.
        /// </summary>
        private const string PhoneSheet = "ارقام هواتف الاساتذة";

        public TeacherFormsTests()
        {
            TestDb.Make();
            cls_Static.Check_Data_TF();
            TestDb.Sql("INSERT INTO CSAEPT (AENUMB,AENAME,AESHRT,AEPRIO) VALUES ('0000000001','Maths','MA','01')");
            TestDb.Sql("INSERT INTO CSAEPT (AENUMB,AENAME,AESHRT,AEPRIO) VALUES ('0000000002','Physics','PH','02')");
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Each export opens a new window and earlier ones stay open until Dispose, so the newest
        /// window holds the export just made.
        /// </summary>
        private static ExcelWindow LastExcel()
        {
            return System.Windows.Forms.Application.OpenForms.OfType<ExcelWindow>().Last();
        }

        /// <summary>
        /// Writes a teacher straight into CSADPT with an empty father's name, last name X, no short
        /// name and no phone. ADNACT is left empty, which the phone test treats as active, while Y
        /// marks a teacher inactive.
        /// </summary>
        private static void AddTeacher(string number, string name, string subject, string type)
        {
            TestDb.Sql("INSERT INTO CSADPT (ADNUMB,ADNAME,ADFATH,ADLAST,ADSHRT,ADAENB,ADNACT,ADPHON,ADTYPE) VALUES (?,?,'','X','',?,'','',?)", number, name, subject, type);
        }

        /// <summary>
        /// Convert.ToInt64 gives one type whatever numeric type the provider returns for COUNT(*),
        /// so the result compares with plain int literals.
        /// </summary>
        private static long Count(string sql)
        {
            return Convert.ToInt64(TestDb.Sql(sql));
        }

        [Fact]
        public void Teachers_form_adds_lists_finds_exports_phones_and_IBANs_edits_and_deletes_a_teacher()
        {
            Form f = Ui.OpenFromMenu("mnuTeachers", "frmTeacher_V2");
            DataGridView grid = Ui.Find<DataGridView>(f, "DGV00");
            // A fresh database holds no teachers.
            Assert.Equal(0, grid.Rows.Count);

            Ui.Click(f, "butNew00");
            Ui.Find<TextBox>(f, "txtADNAME01").Text = "Rita";
            Ui.Find<TextBox>(f, "txtADFATH01").Text = "Fouad";
            Ui.Find<TextBox>(f, "txtADLAST01").Text = "Haddad";
            Ui.Find<MaskedTextBox>(f, "txtADPHON01").Text = "03555666";
            Ui.Find<TextBox>(f, "txtADIBAN01").Text = "LB62";
            // The main subject combo has an entry before the subjects, so index 1 is Maths and
            // index 2 is Physics. The checked list begins with Maths, so its item 1 is Physics.
            Ui.Find<ComboBox>(f, "combADNUMBs01").SelectedIndex = 1;
            Ui.Find<CheckedListBox>(f, "chklstAENUMBs01").SetItemChecked(1, true);
            Assert.Equal(new[] { "Confirm ? " }, Ui.Answer(() => Ui.Click(f, "butSave")));
            // The checked extra subject is stored in CSAJPT against the new teacher's number; the
            // main subject stays in CSADPT itself.
            Assert.Equal("0000000002", TestDb.Sql("SELECT AJAENB FROM CSAJPT WHERE AJADNB=(SELECT ADNUMB FROM CSADPT WHERE ADNAME='Rita')"));
            // Cancel leaves the entry panel and shows the refreshed list.
            Ui.Click(f, "butCancel");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Haddad", grid.Rows[0].Cells["Column7"].Value);
            // The phone typed as 03555666 is listed as 03-555666: the first two digits, a dash,
            // then the other six.
            Assert.Equal("03-555666", grid.Rows[0].Cells["sADPHONs"].Value);

            Ui.Click(f, "butPrintADPHON");
            // Export rows start at row 6. Column 4 holds the full name (first, father's and last
            // name) and column 8 holds the phone or the IBAN.
            Assert.Equal("Rita Fouad Haddad", LastExcel().CellText(PhoneSheet, 6, 4));
            Assert.Equal("03-555666", LastExcel().CellText(PhoneSheet, 6, 8));
            Ui.Click(f, "butADIBAN00");
            Assert.Equal("Rita Fouad Haddad", LastExcel().CellText("IBAN", 6, 4));
            Assert.Equal("LB62", LastExcel().CellText("IBAN", 6, 8));

            Ui.Find<Control>(f, "sbADNAME00").Text = "Zz";
            Ui.Click(f, "butSearch00");
            // Search by name: "Zz" matches nothing, while "ri" finds Rita despite the lower case.
            Assert.Equal(0, grid.Rows.Count);
            Ui.Find<Control>(f, "sbADNAME00").Text = "ri";
            Ui.Click(f, "butSearch00");
            Assert.Equal(1, grid.Rows.Count);

            grid.CurrentCell = grid.Rows[0].Cells["Column5"];
            Ui.Click(f, "butUpd00");
            // In edit mode the same phone shows through the mask as (03) 555-666.
            Assert.Equal("(03) 555-666", Ui.Find<MaskedTextBox>(f, "txtADPHON01").Text);
            Ui.Find<TextBox>(f, "txtADLAST01").Text = "Khoury";
            Ui.Find<CheckedListBox>(f, "chklstAENUMBs01").SetItemChecked(0, false);
            Ui.Answer(() => Ui.Click(f, "butSave"));
            Assert.Equal("Khoury", TestDb.Sql("SELECT ADLAST FROM CSADPT WHERE ADNAME='Rita'"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CSAJPT"));

            Ui.Answer(() => Ui.Click(f, "butDel"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CSADPT"));
            // Delete removes the teacher's row and empties the grid.
            Assert.Equal(0, grid.Rows.Count);
        }

        [Fact]
        public void Teachers_form_refuses_a_new_teacher_without_name_or_subject_or_with_a_short_phone()
        {
            Form f = Ui.OpenFromMenu("mnuTeachers", "frmTeacher_V2");
            Ui.Click(f, "butNew00");
            // Save checks the name first, then the main subject, then the phone, with one message
            // for the first check that fails.
            Assert.Equal(new[] { "Name need to be entered" }, Ui.Answer(() => Ui.Click(f, "butSave")));
            Ui.Find<TextBox>(f, "txtADNAME01").Text = "Rita";
            Assert.Equal(new[] { "Material need to be selected" }, Ui.Answer(() => Ui.Click(f, "butSave")));
            Ui.Find<ComboBox>(f, "combADNUMBs01").SelectedIndex = 1;
            Ui.Find<MaskedTextBox>(f, "txtADPHON01").Text = "0355566";
            // A seven-digit phone brings two message boxes, the second naming the eight-digit form
            // 03555666. Nothing is written, and the entered name stays for correction.
            var texts = Ui.Answer(() => Ui.Click(f, "butSave"));
            Assert.Equal(2, texts.Count);
            Assert.Contains("03555666", texts[1]);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CSADPT"));
            Assert.Equal("Rita", Ui.Find<TextBox>(f, "txtADNAME01").Text);
        }

        [Fact]
        public void Phone_and_IBAN_lists_hold_the_active_teachers_of_the_type_chosen_in_the_list()
        {
            AddTeacher("0000000001", "Rita", "0000000001", "ملاك");
            AddTeacher("0000000002", "Sami", "0000000001", "متعاقد");
            AddTeacher("0000000003", "Nada", "0000000001", "مستعان بهم");
            AddTeacher("0000000004", "Old", "0000000001", "متعاقد");
            // Old is marked inactive with Y and must not appear in any list, whatever its type.
            TestDb.Sql("UPDATE CSADPT SET ADNACT='Y' WHERE ADNUMB='0000000004'");
            Form f = Ui.OpenFromMenu("mnuTeachers", "frmTeacher_V2");
            ComboBox type = Ui.Find<ComboBox>(f, "combADPHON00");

            // The type is picked by its exact text in combADPHON00, which filters both exports.
            type.SelectedIndex = type.FindStringExact("متعاقد");
            Ui.Click(f, "butPrintADPHON");
            // Only Sami is listed, and row 7 stays empty. The double space comes from the empty
            // father's name between the first and last name.
            Assert.Equal("Sami  X", LastExcel().CellText(PhoneSheet, 6, 4));
            Assert.Equal("", LastExcel().CellText(PhoneSheet, 7, 4));

            type.SelectedIndex = type.FindStringExact("مستعان بهم");
            Ui.Click(f, "butADIBAN00");
            Assert.Equal("Nada  X", LastExcel().CellText("IBAN", 6, 4));
            Assert.Equal("", LastExcel().CellText("IBAN", 7, 4));

            // The entry at index 2 gives Nada, then Sami, and leaves out both Rita and the
            // inactive Old.
            type.SelectedIndex = 2;
            Ui.Click(f, "butADIBAN00");
            Assert.Equal("Nada  X", LastExcel().CellText("IBAN", 6, 4));
            Assert.Equal("Sami  X", LastExcel().CellText("IBAN", 7, 4));
            Assert.Equal("", LastExcel().CellText("IBAN", 8, 4));
        }

        [Fact]
        public void Changing_a_teachers_main_subject_drops_the_hours_and_timetable_rows_of_the_former_one()
        {
            AddTeacher("0000000001", "Rita", "0000000001", "");
            // Rita has four hours and one timetable slot in grade 01, section 00, under her main
            // subject 0000000001.
            TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F','0000000001','01','00','0000000001','4')");
            TestDb.Sql("INSERT INTO CSAOPT (AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK) VALUES ('F','01','00','1','1','0000000001','0000000001','')");
            Form f = Ui.OpenFromMenu("mnuTeachers", "frmTeacher_V2");
            // With only one teacher, the current row is Rita, so Update needs no selection first.
            Ui.Click(f, "butUpd00");
            Ui.Find<TextBox>(f, "txtADLAST01").Text = "Haddad";
            Ui.Answer(() => Ui.Click(f, "butSave"));
            // Saving without changing the main subject keeps the hours row.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CSAHPT"));

            // Switching the main subject to Physics deletes both the hours in CSAHPT and the
            // timetable slot in CSAOPT that used the former subject.
            Ui.Find<ComboBox>(f, "combADNUMBs01").SelectedIndex = 2;
            Ui.Answer(() => Ui.Click(f, "butSave"));
            Assert.Equal("0000000002", TestDb.Sql("SELECT ADAENB FROM CSADPT"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CSAHPT"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CSAOPT"));
        }

        [Fact]
        public void Marks_acceptance_sheet_leaves_white_the_sections_each_teacher_teaches_in_the_chosen_grades()
        {
            AddTeacher("0000000001", "Rita", "0000000001", "");
            AddTeacher("0000000002", "Sami", "0000000002", "");
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACABNM) VALUES ('F','01','00','')");
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACABNM) VALUES ('F','01','01','Blue')");
            TestDb.Sql("INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACABNM) VALUES ('F','02','00','')");
            // Rita teaches grade 01, section 01 (Blue). Sami teaches grade 02, section 00 for
            // three hours, and grade 01, section 00 for zero hours.
            TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F','0000000001','01','01','0000000001','4')");
            TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F','0000000002','02','00','0000000002','3')");
            TestDb.Sql("INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB) VALUES ('F','0000000002','01','00','0000000002','0')");
            Form f = Ui.OpenFromMenu("mnuMarksAcceptions", "frmMarksAcceptions");
            CheckedListBox grades = Ui.Find<CheckedListBox>(f, "chklstACNUMBs");
            // Grades are chosen by their shown names; grade codes 01 and 02 appear as Grade 1 and
            // Grade 2.
            grades.SetItemChecked(grades.FindStringExact("Grade 1"), true);
            grades.SetItemChecked(grades.FindStringExact("Grade 2"), true);
            Ui.Click(f, "butPrint");

            ExcelWindow w = LastExcel();
            Assert.Equal("VelleRix School (فرنسي)", w.CellText("Sheet1", 1, 1));
            // Row 3 names each grade only over its first section column. Columns 3 to 5 are 01/00,
            // 01/01 and 02/00.
            Assert.Equal(new[] { "Grade 1", "", "Grade 2" }, new[] { w.CellText("Sheet1", 3, 3), w.CellText("Sheet1", 3, 4), w.CellText("Sheet1", 3, 5) });
            // A section with an empty name is shown as A, and a named section by its name.
            Assert.Equal(new[] { "A", "Blue", "A" }, new[] { w.CellText("Sheet1", 4, 3), w.CellText("Sheet1", 4, 4), w.CellText("Sheet1", 4, 5) });
            // Teacher rows start at row 5, with the first and last name and the subject's short
            // name.
            Assert.Equal(new[] { "Rita X", "MA" }, new[] { w.CellText("Sheet1", 5, 1), w.CellText("Sheet1", 5, 2) });
            Assert.Equal(new[] { "Sami X", "PH" }, new[] { w.CellText("Sheet1", 6, 1), w.CellText("Sheet1", 6, 2) });
            DataGridView sheet = w.GridFor("Sheet1");
            // Sheet coordinates are 1-based and grid indexes 0-based. A cell counts as shaded when
            // its back colour is set.
            Func<int, int, bool> shaded = (r, c) => !sheet.Rows[r - 1].Cells[c - 1].Style.BackColor.IsEmpty;
            Assert.Equal(new[] { true, false, true }, new[] { shaded(5, 3), shaded(5, 4), shaded(5, 5) });
            // Sami stays shaded in 01/00 because his hours there are zero; only 02/00, with three
            // hours, is left white.
            Assert.Equal(new[] { true, true, false }, new[] { shaded(6, 3), shaded(6, 4), shaded(6, 5) });
        }
    }
}
