// Stand-in for Microsoft.Reporting.WinForms.ReportDataSource (ReportViewer is not served for
// Mono/Linux): one named data source of a report, here a DataTable.
using System.Data;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        /// <summary>The dataset name the report definition uses for this source.</summary>
        public string Name { get; set; }

        public object Value { get; set; }
    }
}
