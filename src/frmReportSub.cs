using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace VelleRix
{
    /// <summary>
    /// Shows one embedded report that takes two data sets (the main rows and the rows of its
    /// sub-report), with its parameters. The report is handed to the viewer when the window loads.
    /// </summary>
    public partial class frmReportSub : Form
    {
        private readonly string sDataSetName1;
        private readonly string sDataSetName2;
        private readonly string sRdlcResource;
        private readonly object oData1;
        private readonly object oData2;
        private readonly ReportParameter[] aParameters;

        public frmReportSub(string ds1, string ds2, string rdlcResource, object data1, object data2, ReportParameter[] parameters)
        {
            InitializeComponent();
            sDataSetName1 = ds1;
            sDataSetName2 = ds2;
            sRdlcResource = rdlcResource;
            oData1 = data1;
            oData2 = data2;
            aParameters = parameters;
        }

        private void frmReportSub_Load(object sender, EventArgs e)
        {
            rptViewer.LocalReport.ReportEmbeddedResource = sRdlcResource;
            rptViewer.LocalReport.DataSources.Clear();
            rptViewer.LocalReport.DataSources.Add(new ReportDataSource(sDataSetName1, oData1));
            rptViewer.LocalReport.DataSources.Add(new ReportDataSource(sDataSetName2, oData2));
            if (aParameters != null)
            {
                rptViewer.LocalReport.SetParameters(aParameters);
            }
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
            // frmReportSub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.rptViewer);
            this.Name = "frmReportSub";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReportSub_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rptViewer;
    }
}
