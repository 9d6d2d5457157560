// Stand-in for Microsoft.Reporting.WinForms.LocalReport and ReportDataSourceCollection
// (ReportViewer is not served for Mono/Linux): the report definition path and the data sources
// of a viewer. The stand-in viewer does not read or lay out the definition (.rdlc); it shows the
// data sources as tables.
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        public string ReportPath { get; set; }

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }

        /// <summary>
        /// Lets expressions in the report call the named assembly. This stand-in evaluates no report
        /// expressions (and Mono has no code access security), so there is nothing to grant.
        /// </summary>
        public void AddTrustedCodeModuleInCurrentAppDomain(string assemblyName)
        {
        }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }
}
