// A stand-in for the report viewer (Microsoft.Reporting.WinForms), which can't be had here.
// It shows the report's parameters and data as grids rather than rendering the layout.
// It checks what the real viewer checks before it renders: that the embedded report
// definition exists, that every parameter set is declared in it, and that every data source
// handed in is one of its data sets (and every data set has a data source).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// The error raised when the report can't be processed.
    /// </summary>
    public class LocalProcessingException : Exception
    {
        public LocalProcessingException(string message)
            : base(message)
        {
        }

        public LocalProcessingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// One named parameter value handed to a report.
    /// </summary>
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new StringCollection();
            Values.Add(value);
        }

        public string Name { get; set; }

        public StringCollection Values { get; private set; }
    }

    /// <summary>
    /// The rows handed to a report under one data set name.
    /// </summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    /// <summary>
    /// The report definition to show, its data sources and the parameter values set.
    /// </summary>
    public class LocalReport
    {
        private string sEmbeddedResource;
        private Assembly oResourceAssembly;
        private readonly List<ReportParameter> lParameters = new List<ReportParameter>();

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        /// <summary>
        /// The manifest resource name of the report definition, e.g. "VelleRix.rptClasSched.rdlc".
        /// It is looked up in the assembly whose code sets it (then in the entry assembly).
        /// </summary>
        public string ReportEmbeddedResource
        {
            get
            {
                return sEmbeddedResource;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                sEmbeddedResource = value;
                oResourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        public ReportDataSourceCollection DataSources { get; private set; }

        /// <summary>
        /// The parameter values set so far, in the order they were set (a name set again keeps
        /// its first place and takes the new value).
        /// </summary>
        internal IList<ReportParameter> Parameters
        {
            get
            {
                return lParameters.AsReadOnly();
            }
        }

        /// <summary>
        /// Sets parameter values. Fails when the report definition can't be found or does not
        /// declare a parameter of that name.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }
            ReportDefinition oDefinition = LoadDefinition();
            foreach (ReportParameter oParameter in parameters)
            {
                if (oParameter == null)
                {
                    throw new ArgumentNullException("parameters", "A report parameter in the list is null.");
                }
                if (!oDefinition.ParameterNames.Contains(oParameter.Name))
                {
                    throw new LocalProcessingException("An error occurred during local report processing. An attempt was made to set a report parameter '"
                        + oParameter.Name + "' that is not defined in this report.");
                }
                int iIndex = lParameters.FindIndex(p => p.Name == oParameter.Name);
                if (iIndex >= 0)
                {
                    lParameters[iIndex] = oParameter;
                }
                else
                {
                    lParameters.Add(oParameter);
                }
            }
        }

        /// <summary>
        /// Reads the embedded report definition and checks the data sources against its data sets.
        /// </summary>
        internal ReportDefinition Validate()
        {
            ReportDefinition oDefinition = LoadDefinition();
            foreach (ReportDataSource oSource in DataSources)
            {
                if (oSource == null || oSource.Name == null || !oDefinition.DataSetNames.Contains(oSource.Name))
                {
                    throw new LocalProcessingException("An error occurred during local report processing. The data source '"
                        + (oSource == null ? "" : oSource.Name) + "' is not a data set of the report '" + sEmbeddedResource + "'.");
                }
            }
            foreach (string sDataSet in oDefinition.DataSetNames)
            {
                if (!DataSources.Any(s => s != null && s.Name == sDataSet))
                {
                    throw new LocalProcessingException("An error occurred during local report processing. A data source instance has not been supplied for the data source '"
                        + sDataSet + "'.");
                }
            }
            return oDefinition;
        }

        private ReportDefinition LoadDefinition()
        {
            Stream oStream = null;
            if (!string.IsNullOrEmpty(sEmbeddedResource))
            {
                if (oResourceAssembly != null)
                {
                    oStream = oResourceAssembly.GetManifestResourceStream(sEmbeddedResource);
                }
                if (oStream == null && Assembly.GetEntryAssembly() != null)
                {
                    oStream = Assembly.GetEntryAssembly().GetManifestResourceStream(sEmbeddedResource);
                }
            }
            if (oStream == null)
            {
                throw new LocalProcessingException("An error occurred during local report processing. The report definition for report '"
                    + sEmbeddedResource + "' has not been specified (no embedded resource of that name was found).");
            }
            using (oStream)
            {
                try
                {
                    return new ReportDefinition(XDocument.Load(oStream));
                }
                catch (System.Xml.XmlException ex)
                {
                    throw new LocalProcessingException("An error occurred during local report processing. The definition of the report '"
                        + sEmbeddedResource + "' is invalid.", ex);
                }
            }
        }
    }

    /// <summary>
    /// The names a report definition declares: its parameters and its data sets.
    /// </summary>
    internal class ReportDefinition
    {
        public ReportDefinition(XDocument oDocument)
        {
            ParameterNames = new HashSet<string>(StringComparer.Ordinal);
            DataSetNames = new List<string>();
            foreach (XElement oSection in oDocument.Root.Elements().Where(e => e.Name.LocalName == "ReportParameters"))
            {
                foreach (XElement oItem in oSection.Elements().Where(e => e.Name.LocalName == "ReportParameter"))
                {
                    ParameterNames.Add((string)oItem.Attribute("Name"));
                }
            }
            foreach (XElement oSection in oDocument.Root.Elements().Where(e => e.Name.LocalName == "DataSets"))
            {
                foreach (XElement oItem in oSection.Elements().Where(e => e.Name.LocalName == "DataSet"))
                {
                    DataSetNames.Add((string)oItem.Attribute("Name"));
                }
            }
        }

        public HashSet<string> ParameterNames { get; private set; }

        public List<string> DataSetNames { get; private set; }
    }

    /// <summary>
    /// Shows the report: a list of the parameters (name, value) on top and, below, one grid per
    /// data set of the report, each in a box titled with the data set name and row count.
    /// Controls, found by name: "lvParameters" (ListView, one item per parameter, item name =
    /// parameter name, the value in SubItems[1]) and "dgv_" + data set name (DataGridView, its
    /// DataSource a DataTable with one column per public property of the rows).
    /// </summary>
    public class ReportViewer : Control
    {
        private readonly ListView lvParameters;
        private readonly TableLayoutPanel tlpData;
        private readonly Label lblReport;

        public ReportViewer()
        {
            LocalReport = new LocalReport();

            lblReport = new Label();
            lblReport.Name = "lblReport";
            lblReport.Dock = DockStyle.Top;
            lblReport.Height = 22;
            lblReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            lvParameters = new ListView();
            lvParameters.Name = "lvParameters";
            lvParameters.Dock = DockStyle.Top;
            lvParameters.Height = 160;
            lvParameters.View = View.Details;
            lvParameters.FullRowSelect = true;
            lvParameters.GridLines = true;
            lvParameters.Columns.Add("Parameter", 180);
            lvParameters.Columns.Add("Value", 500);

            tlpData = new TableLayoutPanel();
            tlpData.Name = "tlpData";
            tlpData.Dock = DockStyle.Fill;
            tlpData.ColumnCount = 1;
            tlpData.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

            Controls.Add(tlpData);
            Controls.Add(lvParameters);
            Controls.Add(lblReport);
        }

        public LocalReport LocalReport { get; private set; }

        /// <summary>
        /// Checks the report (see LocalReport) and shows its parameters and data.
        /// </summary>
        public void RefreshReport()
        {
            ReportDefinition oDefinition = LocalReport.Validate();

            lblReport.Text = "Report: " + LocalReport.ReportEmbeddedResource;

            lvParameters.BeginUpdate();
            lvParameters.Items.Clear();
            foreach (ReportParameter oParameter in LocalReport.Parameters)
            {
                ListViewItem oItem = new ListViewItem(oParameter.Name);
                oItem.Name = oParameter.Name;
                oItem.SubItems.Add(string.Join(", ", oParameter.Values.Cast<string>().Select(v => v ?? "")));
                lvParameters.Items.Add(oItem);
            }
            lvParameters.EndUpdate();

            tlpData.SuspendLayout();
            tlpData.Controls.Clear();
            tlpData.RowStyles.Clear();
            tlpData.RowCount = oDefinition.DataSetNames.Count;
            int iRow = 0;
            foreach (string sDataSet in oDefinition.DataSetNames)
            {
                ReportDataSource oSource = LocalReport.DataSources.First(s => s != null && s.Name == sDataSet);
                DataTable oTable = ToDataTable(oSource.Value);

                DataGridView dgv = new DataGridView();
                dgv.Name = "dgv_" + oSource.Name;
                dgv.Dock = DockStyle.Fill;
                dgv.ReadOnly = true;
                dgv.AllowUserToAddRows = false;
                dgv.AllowUserToDeleteRows = false;
                dgv.AutoGenerateColumns = true;

                GroupBox oBox = new GroupBox();
                oBox.Name = "grp_" + oSource.Name;
                oBox.Text = oSource.Name + " (" + oTable.Rows.Count + " rows)";
                oBox.Dock = DockStyle.Fill;
                oBox.Controls.Add(dgv);

                tlpData.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / oDefinition.DataSetNames.Count));
                tlpData.Controls.Add(oBox, 0, iRow);
                iRow++;

                dgv.DataSource = oTable;
            }
            tlpData.ResumeLayout();
        }

        /// <summary>
        /// Copies the rows handed in into a table: a DataTable or DataView as it is, otherwise one
        /// row per item and one column per public property of the item type (a single "Value"
        /// column for strings and numbers).
        /// </summary>
        private static DataTable ToDataTable(object oValue)
        {
            if (oValue is DataTable)
            {
                return (DataTable)oValue;
            }
            if (oValue is DataView)
            {
                return ((DataView)oValue).ToTable();
            }
            if (oValue is DataSet && ((DataSet)oValue).Tables.Count > 0)
            {
                return ((DataSet)oValue).Tables[0];
            }

            DataTable oTable = new DataTable();
            IEnumerable oItems = oValue as IEnumerable;
            if (oValue != null && (oItems == null || oValue is string))
            {
                oItems = new object[] { oValue };
            }
            if (oItems == null)
            {
                return oTable;
            }

            List<object> lItems = oItems.Cast<object>().ToList();
            Type tItem = ItemType(oItems, lItems);
            if (tItem == null)
            {
                return oTable;
            }

            if (tItem.IsPrimitive || tItem == typeof(string) || tItem == typeof(decimal) || tItem == typeof(DateTime))
            {
                oTable.Columns.Add("Value", typeof(object));
                foreach (object oItem in lItems)
                {
                    oTable.Rows.Add(oItem ?? DBNull.Value);
                }
                return oTable;
            }

            PropertyInfo[] aProperties = tItem.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .ToArray();
            foreach (PropertyInfo oProperty in aProperties)
            {
                oTable.Columns.Add(oProperty.Name, typeof(object));
            }
            foreach (object oItem in lItems)
            {
                DataRow oRow = oTable.NewRow();
                foreach (PropertyInfo oProperty in aProperties)
                {
                    object oCell = oItem == null || !oProperty.DeclaringType.IsInstanceOfType(oItem) ? null : oProperty.GetValue(oItem, null);
                    oRow[oProperty.Name] = oCell ?? DBNull.Value;
                }
                oTable.Rows.Add(oRow);
            }
            return oTable;
        }

        /// <summary>
        /// The element type of a list: from IEnumerable&lt;T&gt; when the list declares it, else
        /// from its first item.
        /// </summary>
        private static Type ItemType(IEnumerable oItems, List<object> lItems)
        {
            foreach (Type tInterface in oItems.GetType().GetInterfaces())
            {
                if (tInterface.IsGenericType && tInterface.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                {
                    Type tArgument = tInterface.GetGenericArguments()[0];
                    if (tArgument != typeof(object))
                    {
                        return tArgument;
                    }
                }
            }
            object oFirst = lItems.FirstOrDefault(i => i != null);
            return oFirst == null ? null : oFirst.GetType();
        }
    }
}
