/*
 * Handles the hourly teachers' presence print button by passing straight to
 * Extract_TeachersPresence_Hourly with no arguments, ignoring the sender and event data, and doing
 * nothing before or after.
 */
using JCS;
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace VelleRix
{
    // ===================================================================================
    // CLASS : frmReports
    // ===================================================================================
    public partial class frmReports : Form
    {
        private void ButPrintTeachersPresence_Hourly_Click(object sender, EventArgs e)
        {
            Extract_TeachersPresence_Hourly ();
        }
    }
}
