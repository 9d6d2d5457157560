// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (ReportViewer is not served for
// Mono/Linux, and Microsoft's control does not run there). It lays out no report definition and
// prints nothing: RefreshReport shows each data source it was given as a table, one tab per source,
// titled with the source's name.
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private LocalReport localReport = new LocalReport();
        private readonly TabControl tabSources = new TabControl();

        public ReportViewer()
        {
            tabSources.Dock = DockStyle.Fill;
            Controls.Add(tabSources);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        /// <summary>Texts for the toolbar and prompts; this stand-in has neither, so they are only kept.</summary>
        public IReportViewerMessages Messages { get; set; }

        /// <summary>This stand-in has no toolbar; the setting is only kept.</summary>
        public bool ShowToolBar { get; set; } = true;

        /// <summary>Drops the report path, the data sources and what is shown.</summary>
        public void Reset()
        {
            localReport = new LocalReport();
            ClearTabs();
        }

        /// <summary>Shows the current data sources, each in its own tab.</summary>
        public void RefreshReport()
        {
            ClearTabs();
            foreach (ReportDataSource source in localReport.DataSources)
            {
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                grid.DataSource = source.Value;

                TabPage page = new TabPage(source.Name);
                page.Controls.Add(grid);
                tabSources.TabPages.Add(page);
            }
        }

        private void ClearTabs()
        {
            while (tabSources.TabPages.Count > 0)
            {
                TabPage page = tabSources.TabPages[0];
                tabSources.TabPages.RemoveAt(0);
                page.Dispose();
            }
        }
    }
}
