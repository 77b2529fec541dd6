// Stand-in for Telerik Reporting's data items (tables, lists, groups, filters, object data
// sources), written from the reports' use. A table holds its groups; it is bound to no data here.
using System;
using System.Collections.ObjectModel;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    public enum FilterOperator
    {
        Equal,
        NotEqual
    }

    /// <summary>
    /// Compares an expression with a value, as in ("=Fields.Type", Equal, "=\"Load\"").
    /// </summary>
    public class Filter
    {
        public Filter(string expression, FilterOperator op, string value)
        {
        }
    }

    /// <summary>
    /// Groups the records of a table group by an expression; an empty expression makes a detail
    /// group, one record per group.
    /// </summary>
    public class Grouping
    {
        public Grouping(string expression)
        {
        }
    }

    public class TableGroup
    {
        public TableGroup()
        {
            ChildGroups = new Collection<TableGroup>();
            Groupings = new Collection<Grouping>();
        }

        public Collection<TableGroup> ChildGroups { get; private set; }

        public Collection<Grouping> Groupings { get; private set; }

        public string Name { get; set; }

        /// <summary>
        /// The header item shown for each group.
        /// </summary>
        public ReportItem ReportItem { get; set; }
    }

    public class TableBodyColumn
    {
        public TableBodyColumn(Unit width)
        {
        }
    }

    public class TableBodyRow
    {
        public TableBodyRow(Unit height)
        {
        }
    }

    /// <summary>
    /// Cells of a table region, addressed by row and column.
    /// </summary>
    public class TableCells
    {
        public void SetCellContent(int rowIndex, int columnIndex, ReportItem item)
        {
        }
    }

    public class TableBody : TableCells
    {
        public TableBody()
        {
            Columns = new Collection<TableBodyColumn>();
            Rows = new Collection<TableBodyRow>();
        }

        public Collection<TableBodyColumn> Columns { get; private set; }

        public Collection<TableBodyRow> Rows { get; private set; }
    }

    /// <summary>
    /// An item bound to data of its own.
    /// </summary>
    public abstract class DataItem : ReportItem
    {
        public object DataSource { get; set; }

        /// <summary>
        /// Asks for the data of an item without a DataSource when the report is processed, with
        /// the processed item (a Telerik.Reporting.Processing.Table for tables) as the sender.
        /// Nothing processes a report here, so it is never raised.
        /// </summary>
        public event EventHandler NeedDataSource
        {
            add { }
            remove { }
        }
    }

    /// <summary>
    /// Column headers, row groups and body cells repeated over the records of its data source.
    /// </summary>
    public class Table : DataItem
    {
        public Table()
        {
            Body = new TableBody();
            Corner = new TableCells();
            ColumnGroups = new Collection<TableGroup>();
            RowGroups = new Collection<TableGroup>();
        }

        public TableBody Body { get; private set; }

        public Collection<TableGroup> ColumnGroups { get; private set; }

        public bool ColumnHeadersPrintOnEveryPage { get; set; }

        public TableCells Corner { get; private set; }

        public Collection<TableGroup> RowGroups { get; private set; }

        public bool RowHeadersPrintOnEveryPage { get; set; }
    }

    /// <summary>
    /// A table whose body repeats its content once for each record.
    /// </summary>
    public class List : Table
    {
    }

    /// <summary>
    /// Names the data of a data item: DataMember picks a member of the data of the item it is
    /// placed in.
    /// </summary>
    public class ObjectDataSource
    {
        public string DataMember { get; set; }

        public string Name { get; set; }
    }
}
