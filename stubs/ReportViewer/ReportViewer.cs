// STAND-IN: a plain replacement for Microsoft.Reporting.WinForms (ReportViewer), which the package
// registry here does not serve. Every build uses it, on Windows too (src/miru2_report.csproj
// references it with no condition). It has only the types and members the program uses. It loads
// the RDLC, checks that every dataset it declares has a data source, and renders the data sources'
// rows as text: no layout or chart engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum PageCountMode
    {
        Estimate,
        Actual
    }

    /// <summary>
    /// The viewer control: a tool strip with the export drop-down (Excel, PDF, Word) above a text
    /// view that RefreshReport fills with the rendered report.
    /// </summary>
    public class ReportViewer : UserControl
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public ReportViewer()
        {
            var export = new ToolStripDropDownButton("Export");
            export.DropDownItems.Add("Excel");
            export.DropDownItems.Add("PDF");
            export.DropDownItems.Add("Word");
            var toolStrip = new ToolStrip();
            toolStrip.Items.Add(export);
            Controls.Add(view);
            Controls.Add(toolStrip);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public ServerReport ServerReport { get; } = new ServerReport();

        public bool ShowContextMenu { get; set; } = true;

        public PageCountMode PageCountMode { get; set; } = PageCountMode.Estimate;

        public void RefreshReport()
        {
            view.Text = LocalReport.RenderText();
        }
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class SubreportProcessingEventArgs : EventArgs
    {
        public SubreportProcessingEventArgs(IList<string> dataSourceNames)
        {
            DataSourceNames = dataSourceNames;
        }

        public IList<string> DataSourceNames { get; }

        public IList<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
    }

    /// <summary>
    /// A report processed on this machine from an RDLC embedded in the assembly that names it.
    /// </summary>
    public class LocalReport
    {
        private string embeddedResource;
        private Assembly resourceAssembly;

        public IList<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        private readonly Dictionary<string, string> parameters = new Dictionary<string, string>();

        /// <summary>Kept for a report with subreports; the reports here have none, so it is not raised.</summary>
#pragma warning disable 67
        public event SubreportProcessingEventHandler SubreportProcessing;
#pragma warning restore 67

        public string ReportEmbeddedResource
        {
            get { return embeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                embeddedResource = value;
                resourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        public void SetParameters(ReportParameter parameter)
        {
            parameters[parameter.Name] = parameter.Value;
        }

        /// <summary>The rendered report in the given format (Excel, PDF, Word): here always its text, UTF-8.</summary>
        public byte[] Render(string format)
        {
            return Encoding.UTF8.GetBytes(RenderText());
        }

        internal string RenderText()
        {
            XDocument rdlc = LoadDefinition();
            var text = new StringBuilder();
            foreach (var p in parameters)
                text.AppendLine(p.Key + ": " + p.Value);
            foreach (var dataSet in rdlc.Descendants().Where(x => x.Name.LocalName == "DataSet"))
            {
                string name = (string)dataSet.Attribute("Name");
                ReportDataSource source = DataSources.FirstOrDefault(s => s.Name == name);
                if (source == null)
                    throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "'.");
                var fields = dataSet.Descendants().Where(x => x.Name.LocalName == "DataField").Select(x => x.Value).ToList();
                text.AppendLine("[" + name + "]");
                foreach (object item in Items(source.Value))
                    text.AppendLine(string.Join("\t", fields.Select(f => Show(Field(item, f)))));
            }
            return text.ToString();
        }

        private XDocument LoadDefinition()
        {
            Stream stream = embeddedResource == null ? null : resourceAssembly.GetManifestResourceStream(embeddedResource);
            if (stream == null)
                throw new InvalidOperationException("The report definition for report '" + embeddedResource + "' has not been specified.");
            using (stream)
                return XDocument.Load(stream);
        }

        private static IEnumerable Items(object value)
        {
            if (value is IListSource listSource)
                return listSource.GetList();
            return value as IEnumerable ?? new object[0];
        }

        private static object Field(object item, string field)
        {
            if (item is DataRowView view)
                return view.Row.Table.Columns.Contains(field) ? view[field] : null;
            return item.GetType().GetProperty(field)?.GetValue(item);
        }

        private static string Show(object value)
        {
            if (value is byte[] bytes)
                return "(" + bytes.Length + " bytes)";
            return Convert.ToString(value);
        }
    }
}
