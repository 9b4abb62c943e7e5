using System;
using System.Windows.Forms;

namespace VelleRix
{
    static class Program
    {
        /// <summary>
        /// The language set-up: SelectField names the column of the chosen language, which
        /// frmClasGroups.Load_Sections reads (nothing calls it).
        /// </summary>
        internal static class LngSetup
        {
            public static string SelectField { get; set; }
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These two calls must come before any form is created, because
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            frmPass_V2 frmPassLogin = new frmPass_V2();

            // The workspace opens only when the login dialog returns OK; any other result ends the
            // program.
            DialogResult drLogin = frmPassLogin.ShowDialog();
            // Disposed here on the UI thread: Mono's finalizer of an undisposed form lays it out
            // again on the finalizer thread and ends the program.
            frmPassLogin.Dispose();
            if (drLogin == DialogResult.OK)
                Application.Run(new MdiMain());
        }
    }
}
