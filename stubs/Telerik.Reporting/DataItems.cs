// Stand-in for Telerik Reporting's data items (tables, lists, groups, filters, object data
// sources), written from the reports' use. A table holds its cells and groups; when it is
// processed without a data source of its own it raises NeedDataSource, as the reports expect.
using System;
using System.Collections.Generic;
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
            Expression = expression;
            Operator = op;
            Value = value;
        }

        public string Expression { get; set; }

        public FilterOperator Operator { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// Groups the records of a table group by an expression; an empty expression makes a detail
    /// group, one record per group.
    /// </summary>
    public class Grouping
    {
        public Grouping(string expression)
        {
            Expression = expression;
        }

        public string Expression { get; set; }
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
            Width = width;
        }

        public Unit Width { get; set; }
    }

    public class TableBodyRow
    {
        public TableBodyRow(Unit height)
        {
            Height = height;
        }

        public Unit Height { get; set; }
    }

    /// <summary>
    /// Cells of a table region, addressed by row and column.
    /// </summary>
    public class TableCells
    {
        private readonly SortedDictionary<Tuple<int, int>, ReportItem> _cells = new SortedDictionary<Tuple<int, int>, ReportItem>();

        public void SetCellContent(int rowIndex, int columnIndex, ReportItem item)
        {
            _cells[Tuple.Create(rowIndex, columnIndex)] = item;
        }

        /// <summary>
        /// The items of one row, left to right.
        /// </summary>
        internal IEnumerable<ReportItem> GetRow(int rowIndex)
        {
            foreach (KeyValuePair<Tuple<int, int>, ReportItem> cell in _cells)
            {
                if (cell.Key.Item1 == rowIndex)
                {
                    yield return cell.Value;
                }
            }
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
    /// An item bound to data of its own. Without a DataSource it asks for one through
    /// NeedDataSource when processed.
    /// </summary>
    public abstract class DataItem : ReportItem
    {
        public object DataSource { get; set; }

        /// <summary>
        /// Raised with the processed item (a Telerik.Reporting.Processing.Table for tables) as the
        /// sender; the handler sets the sender's DataSource.
        /// </summary>
        public event EventHandler NeedDataSource;

        internal void OnNeedDataSource(object processingItem)
        {
            EventHandler handler = NeedDataSource;
            if (handler != null)
            {
                handler(processingItem, EventArgs.Empty);
            }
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
    /// Names the data of a data item. With no DataSource of its own it takes the data of the item
    /// it is placed in; DataMember then picks a member of that data.
    /// </summary>
    public class ObjectDataSource
    {
        public object DataSource { get; set; }

        public string DataMember { get; set; }

        public string Name { get; set; }
    }
}
