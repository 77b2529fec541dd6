// Stand-in for Telerik Reporting's ReportBook: a named list of report sources. It does not render.
using System;
using System.Collections.ObjectModel;

namespace Telerik.Reporting {
    public class ReportBook : IDisposable {
        public ReportBook()
        {
            ReportSources = new Collection<ReportSource>();
        }

        public string DocumentName { get; set; }

        public Collection<ReportSource> ReportSources { get; private set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }
    }

    public abstract class ReportSource { }

    public class InstanceReportSource : ReportSource {
        public object ReportDocument { get; set; }
    }
}
