/*
 * Keeps a report's resource name, data sources and parameters from construction until the Load
 * event, which sets up the viewer's local report from them and renders it. The public constructor
 * wraps one named data set; the protected one takes any number of them, and frmReportSub passes
 * two through it.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace VelleRix
{
    /// <summary>
    /// Shows one embedded report (an .rdlc resource such as "VelleRix.rptClasSched.rdlc") with its
    /// data set(s) and its parameters. The report is handed to the viewer when the window loads.
    /// </summary>
    public partial class frmReport : Form
    {
        private readonly string sRdlcResource;
        private readonly ReportDataSource[] aDataSources;
        private readonly ReportParameter[] aParameters;

        /// <summary>
        /// Forwards to the protected constructor with a single ReportDataSource built from the
        /// given name and data.
        /// </summary>
        public frmReport(string dataSetName, string rdlcResource, object data, ReportParameter[] parameters)
            : this(rdlcResource, parameters, new ReportDataSource(dataSetName, data))
        {
        }

        protected frmReport(string rdlcResource, ReportParameter[] parameters, params ReportDataSource[] dataSources)
        {
            InitializeComponent();
            sRdlcResource = rdlcResource;
            aDataSources = dataSources;
            aParameters = parameters;
        }

        private void frmReport_Load(object sender, EventArgs e)
        {
            rptViewer.LocalReport.ReportEmbeddedResource = sRdlcResource;
            // Clearing first means the viewer holds only the sources passed to this instance.
            rptViewer.LocalReport.DataSources.Clear();
            foreach (ReportDataSource oDataSource in aDataSources)
            {
                rptViewer.LocalReport.DataSources.Add(oDataSource);
            }
            // A null parameter array skips SetParameters, so the report keeps its own defaults.
            if (aParameters != null)
            {
                rptViewer.LocalReport.SetParameters(aParameters);
            }
            // Rendering starts only after the resource, data and parameters are all set.
            rptViewer.RefreshReport();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rptViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rptViewer
            // 
            this.rptViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewer.Location = new System.Drawing.Point(0, 0);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.Size = new System.Drawing.Size(984, 661);
            this.rptViewer.TabIndex = 0;
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.rptViewer);
            this.Name = "frmReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReport_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rptViewer;
    }
}
