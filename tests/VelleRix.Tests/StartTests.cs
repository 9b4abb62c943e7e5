/*
 * Checks the start-up paths against fresh databases: the login dialog, the main window with its
 * menu, and adding, editing and deleting users. Each test gets new database files from TestDb.Make
 * in its constructor. Every window is disposed afterwards, so no rows or forms carry over between
 * tests. Rows are written straight to the main database through MainSql. Forms are driven through
 * Ui, which sets text, clicks buttons and answers message boxes while it collects their texts.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace VelleRix.Tests
{
    /// <summary>The login dialog, the main window and the users' form, as Program and the menu open them.</summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test runs on its own copy of the
        /// databases, and Make also moves the current directory there.
        /// </summary>
        public StartTests()
        {
            TestDb.Make();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Works on the main database named by sMainConString, not the schedule database that
        /// TestDb.Sql uses by default. OleDb binds "?" markers by position, so values must come in
        /// the order of the markers.
        /// </summary>
        private static string MainSql(string sql, params object[] values)
        {
            using (var cn = TestDb.Open("sMainConString"))
            using (var cmd = cn.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (object v in values)
                    cmd.Parameters.AddWithValue("?", v);
                // Gives null when the query returns no row, and a COUNT(*) as text, e.g. "1".
                return cmd.ExecuteScalar()?.ToString();
            }
        }

        private static DialogResult Login(frmPass_V2 f, string user, string password, out string message)
        {
            Ui.Find<TextBox>(f, "txtBBUSER").Text = user;
            // The password goes through Ui.Type so the box's key handling runs, while the user
            // name is set directly.
            Ui.Type(Ui.Find<TextBox>(f, "txtBBPASW"), password);
            var texts = Ui.Answer(() => Ui.Click(f, "butOK"));
            // The text of the first message box, or null when the click raised none, as on a
            // successful login.
            message = texts.Count > 0 ? texts[0] : null;
            // None means the dialog refused the login and stays open; OK means it accepted.
            return f.DialogResult;
        }

        [Fact]
        public void Login_refuses_a_wrong_password_and_an_inactive_user_and_makes_the_right_one_the_current_user()
        {
            // Passwords are stored in upper case, as the users' form saves them.
            MainSql("INSERT INTO CSBBPT (BBNUMB,BBUSER,BBPASW,BBADMI,BBNACT) VALUES ('0000000002','rita',?,'','')", cls_Static.StrEncrypt("PASS333"));
            MainSql("INSERT INTO CSBBPT (BBNUMB,BBUSER,BBPASW,BBADMI,BBNACT) VALUES ('0000000003','old',?,'','Y')", cls_Static.StrEncrypt("PASS333"));
            using (frmPass_V2 f = new frmPass_V2())
            {
                f.Show();
                string message;
                Assert.Equal(DialogResult.None, Login(f, "rita", "wrong", out message));
                Assert.Equal("Wrong User Name or Password", message);
                // An unknown name is refused the same way; its message is not checked here.
                Assert.Equal(DialogResult.None, Login(f, "nobody", "pass333", out message));
                Assert.Equal(DialogResult.None, Login(f, "old", "pass333", out message));
                Assert.Equal("User Not Active", message);
                // This succeeds with "Rita" and "pass333" against the stored "rita" and the
                // encrypted "PASS333", so the dialog is expected to match the name without regard
                // to case and to compare the password in upper case.
                Assert.Equal(DialogResult.OK, Login(f, "Rita", "pass333", out message));
                Assert.Null(message);
            }
            // After the login, the sBBUSER connection string holds the encrypted name as stored,
            // "rita", not as typed.
            Assert.Equal("rita", cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"].ConnectionString));
        }

        [Fact]
        public void Main_window_upgrades_the_database_and_its_menu_opens_one_users_window_listing_the_administrator()
        {
            MdiMain main = new MdiMain();
            main.Show();
            Application.DoEvents();
            // Showing the main window and letting its load run adds table CSATPT to the fresh
            // database.
            Assert.True(cls_Static.BoolTable_Exist("CSATPT"));
            Assert.True(Ui.MenuItem(main, "mnuFloors").Available);
            Ui.MenuItem(main, "mnuUsers").PerformClick();
            // A second click on Users must not open another window: exactly one frmUsers_V2 is
            // expected, parented to the main window.
            Ui.MenuItem(main, "mnuUsers").PerformClick();
            Application.DoEvents();
            Form users = Assert.Single(Ui.Open("frmUsers_V2"));
            Assert.Same(main, users.MdiParent);
            DataGridView grid = Ui.Find<DataGridView>(users, "DGV00");
            // The main database made by TestDb.Make already holds the user admin, first in the
            // grid.
            Assert.Equal("admin", grid.Rows[0].Cells[0].Value);
        }

        [Fact]
        public void Users_form_adds_a_user_with_the_password_encrypted_refuses_a_taken_name_edits_and_deletes()
        {
            frmUsers_V2 f = new frmUsers_V2();
            f.Show();
            Application.DoEvents();
            DataGridView grid = Ui.Find<DataGridView>(f, "DGV00");

            Ui.Click(f, "butNew00");
            Ui.Find<TextBox>(f, "txtBBUSER01").Text = "ADMIN";
            Ui.Find<TextBox>(f, "txtBBPASW01").Text = "x";
            // ADMIN is refused as taken although admin is stored in lower case, so the name check
            // ignores case.
            Assert.Equal(new[] { "User Name Already Exist" }, Ui.Answer(() => Ui.Click(f, "butSave")));

            Ui.Find<TextBox>(f, "txtBBUSER01").Text = "rita";
            Ui.Find<TextBox>(f, "txtBBPASW01").Text = "secret";
            Assert.Equal(new[] { "Confirm ? " }, Ui.Answer(() => Ui.Click(f, "butSave")));
            Assert.Equal("secret", cls_Static.StrDecrypt(MainSql("SELECT BBPASW FROM CSBBPT WHERE BBUSER='rita'")));
            // The new user gets the number after admin's, zero-padded to ten digits.
            Assert.Equal("0000000002", MainSql("SELECT BBNUMB FROM CSBBPT WHERE BBUSER='rita'"));
            Assert.Equal(2, grid.Rows.Count);

            // Selects the new user's row so that Update works on it; renaming it to admin is
            // refused, as for a new user.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Ui.Click(f, "butUpd00");
            Ui.Find<TextBox>(f, "txtBBUSER01").Text = "admin";
            Assert.Equal(new[] { "User Name Already Exist" }, Ui.Answer(() => Ui.Click(f, "butSave")));
            Ui.Find<TextBox>(f, "txtBBUSER01").Text = "rita2";
            Ui.Answer(() => Ui.Click(f, "butSave"));
            Assert.Equal("1", MainSql("SELECT COUNT(*) FROM CSBBPT WHERE BBUSER='rita2'"));

            Assert.True(Ui.Find<Button>(f, "butDel").Enabled);
            Ui.Answer(() => Ui.Click(f, "butDel"));
            Assert.Equal("0", MainSql("SELECT COUNT(*) FROM CSBBPT WHERE BBUSER='rita2'"));
            // Deleting removes the row from both the database and the grid, which leaves only
            // admin.
            Assert.Equal(1, grid.Rows.Count);
        }
    }
}
