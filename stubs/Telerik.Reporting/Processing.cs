// Stand-in for Telerik Reporting's processing, written from the reports' use: the processed table
// that a NeedDataSource handler is given, whose DataSource the handler sets. Nothing processes or
// renders a report here.
namespace Telerik.Reporting.Processing
{
    public class Table
    {
        public object DataSource { get; set; }
    }
}
