using Microsoft.Reporting.WinForms;

namespace VelleRix
{
    /// <summary>
    /// Shows one embedded report that takes two data sets (the main rows and the rows of its
    /// sub-report), with its parameters, in the window of frmReport.
    /// </summary>
    public class frmReportSub : frmReport
    {
        public frmReportSub(string ds1, string ds2, string rdlcResource, object data1, object data2, ReportParameter[] parameters)
            : base(rdlcResource, parameters, new ReportDataSource(ds1, data1), new ReportDataSource(ds2, data2))
        {
            Name = "frmReportSub";
        }
    }
}
